namespace WPFAuxliaryProject.Reporting.Reports
{
    partial class rptSaleByProductReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.Parameters.Parameter StoreName;
        private DevExpress.XtraReports.Parameters.Parameter PhoneNumber;
        private DevExpress.XtraReports.Parameters.Parameter Address;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.Parameters.Parameter FromDate;
        private DevExpress.XtraReports.Parameters.Parameter ToDate;
        private DevExpress.XtraReports.UI.CalculatedField TotalSale;
        private DevExpress.XtraReports.UI.CalculatedField Vat;
        private DevExpress.XtraReports.UI.CalculatedField NetSale;
        private DevExpress.DataAccess.Json.JsonDataSource jsonDataSource2;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.Parameters.Parameter StoreLogo;
        private DevExpress.XtraReports.UI.XRPictureBox pictureBoxStoreLogo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell labelTotalSale;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.Parameters.Parameter PrintedBy;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell labelGroupSale;
        private DevExpress.XtraReports.UI.XRTableCell labelGroupSalePercentage;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.DataAccess.Json.CustomJsonSource customJsonSource1 = new DevExpress.DataAccess.Json.CustomJsonSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptSaleByProductReport));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode1 = new DevExpress.DataAccess.Json.JsonSchemaNode("root", true, DevExpress.DataAccess.Json.JsonNodeType.Array);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode2 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode3 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode4 = new DevExpress.DataAccess.Json.JsonSchemaNode("Product", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode5 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode6 = new DevExpress.DataAccess.Json.JsonSchemaNode("FreeToppings", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode7 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode8 = new DevExpress.DataAccess.Json.JsonSchemaNode("CategoryId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode9 = new DevExpress.DataAccess.Json.JsonSchemaNode("Category", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode10 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode11 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode12 = new DevExpress.DataAccess.Json.JsonSchemaNode("Position", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode13 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrinterName", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode14 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsPrinter", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode15 = new DevExpress.DataAccess.Json.JsonSchemaNode("CategorySort", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode16 = new DevExpress.DataAccess.Json.JsonSchemaNode("MenuId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode17 = new DevExpress.DataAccess.Json.JsonSchemaNode("Menu", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode18 = new DevExpress.DataAccess.Json.JsonSchemaNode("CourseId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode19 = new DevExpress.DataAccess.Json.JsonSchemaNode("Course", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode20 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsCourse", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode21 = new DevExpress.DataAccess.Json.JsonSchemaNode("SecondPrinterName", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode22 = new DevExpress.DataAccess.Json.JsonSchemaNode("AutoAddOn", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode23 = new DevExpress.DataAccess.Json.JsonSchemaNode("Linkable", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode24 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsSecondPrinter", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode25 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsKitchenPrint", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode26 = new DevExpress.DataAccess.Json.JsonSchemaNode("Status", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode27 = new DevExpress.DataAccess.Json.JsonSchemaNode("HasOptions", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode28 = new DevExpress.DataAccess.Json.JsonSchemaNode("CategoryOptions", true, DevExpress.DataAccess.Json.JsonNodeType.Array, typeof(object[]));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode29 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductTileSize", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode30 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductTileFont", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode31 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductTileWidth", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode32 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductTileHeight", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode33 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrintOrderLabel", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode34 = new DevExpress.DataAccess.Json.JsonSchemaNode("CategoryImageId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode35 = new DevExpress.DataAccess.Json.JsonSchemaNode("CategoryImage", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode36 = new DevExpress.DataAccess.Json.JsonSchemaNode("HasImage", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode37 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode38 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsNameVisible", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode39 = new DevExpress.DataAccess.Json.JsonSchemaNode("DefaultPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode40 = new DevExpress.DataAccess.Json.JsonSchemaNode("EatInPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode41 = new DevExpress.DataAccess.Json.JsonSchemaNode("CollectionPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode42 = new DevExpress.DataAccess.Json.JsonSchemaNode("DeliveryPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode43 = new DevExpress.DataAccess.Json.JsonSchemaNode("BackColorSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode44 = new DevExpress.DataAccess.Json.JsonSchemaNode("FontColorSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode45 = new DevExpress.DataAccess.Json.JsonSchemaNode("FontSizeSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode46 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsFull", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode47 = new DevExpress.DataAccess.Json.JsonSchemaNode("Barcode", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode48 = new DevExpress.DataAccess.Json.JsonSchemaNode("CostPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode49 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsCustomTileSize", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode50 = new DevExpress.DataAccess.Json.JsonSchemaNode("TileWidthSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode51 = new DevExpress.DataAccess.Json.JsonSchemaNode("TileHeightSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode52 = new DevExpress.DataAccess.Json.JsonSchemaNode("HasOptions", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode53 = new DevExpress.DataAccess.Json.JsonSchemaNode("Vat", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode54 = new DevExpress.DataAccess.Json.JsonSchemaNode("Stock", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode55 = new DevExpress.DataAccess.Json.JsonSchemaNode("Position", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode56 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDescriptionVisible", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode57 = new DevExpress.DataAccess.Json.JsonSchemaNode("Description", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode58 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrintDescriptionOnLabel", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode59 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductOptions", true, DevExpress.DataAccess.Json.JsonNodeType.Array, typeof(object[]));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode60 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductImageId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode61 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductImage", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode62 = new DevExpress.DataAccess.Json.JsonSchemaNode("HasImage", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode63 = new DevExpress.DataAccess.Json.JsonSchemaNode("AutoAddOn", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode64 = new DevExpress.DataAccess.Json.JsonSchemaNode("DisplayPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode65 = new DevExpress.DataAccess.Json.JsonSchemaNode("AutoAddFreeAddOns", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode66 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsAutoToppingVisible", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode67 = new DevExpress.DataAccess.Json.JsonSchemaNode("FreeAddOns", true, DevExpress.DataAccess.Json.JsonNodeType.Array, typeof(object[]));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode68 = new DevExpress.DataAccess.Json.JsonSchemaNode("BarcodeNumber", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode69 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode70 = new DevExpress.DataAccess.Json.JsonSchemaNode("Description", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode71 = new DevExpress.DataAccess.Json.JsonSchemaNode("Quantity", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode72 = new DevExpress.DataAccess.Json.JsonSchemaNode("Price", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode73 = new DevExpress.DataAccess.Json.JsonSchemaNode("Vat", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode74 = new DevExpress.DataAccess.Json.JsonSchemaNode("VatTotal", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode75 = new DevExpress.DataAccess.Json.JsonSchemaNode("Discount", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode76 = new DevExpress.DataAccess.Json.JsonSchemaNode("DiscountTotal", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode77 = new DevExpress.DataAccess.Json.JsonSchemaNode("Total", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode78 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTotal", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode79 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsNewRow", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode80 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsPrepared", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode81 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnDetailString", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode82 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductSize", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode83 = new DevExpress.DataAccess.Json.JsonSchemaNode("TotalFreeAddOns", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode84 = new DevExpress.DataAccess.Json.JsonSchemaNode("SpecialInstructions", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode85 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsSpecialInstructionsVisible", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode86 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsSubMenuProduct", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode87 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode88 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderAddOns", true, DevExpress.DataAccess.Json.JsonNodeType.Array);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode89 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode90 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrintOnReceipt", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode91 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode92 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOn", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode93 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode94 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode95 = new DevExpress.DataAccess.Json.JsonSchemaNode("FontSize", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode96 = new DevExpress.DataAccess.Json.JsonSchemaNode("TileWidth", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode97 = new DevExpress.DataAccess.Json.JsonSchemaNode("TileHeight", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode98 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrintOnReceipt", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode99 = new DevExpress.DataAccess.Json.JsonSchemaNode("CategoryId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode100 = new DevExpress.DataAccess.Json.JsonSchemaNode("Category", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode101 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode102 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode103 = new DevExpress.DataAccess.Json.JsonSchemaNode("Position", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode104 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrinterName", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode105 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsPrinter", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode106 = new DevExpress.DataAccess.Json.JsonSchemaNode("CategorySort", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode107 = new DevExpress.DataAccess.Json.JsonSchemaNode("MenuId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode108 = new DevExpress.DataAccess.Json.JsonSchemaNode("Menu", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode109 = new DevExpress.DataAccess.Json.JsonSchemaNode("CourseId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode110 = new DevExpress.DataAccess.Json.JsonSchemaNode("Course", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode111 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsCourse", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode112 = new DevExpress.DataAccess.Json.JsonSchemaNode("SecondPrinterName", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode113 = new DevExpress.DataAccess.Json.JsonSchemaNode("AutoAddOn", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode114 = new DevExpress.DataAccess.Json.JsonSchemaNode("Linkable", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode115 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsSecondPrinter", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode116 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsKitchenPrint", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode117 = new DevExpress.DataAccess.Json.JsonSchemaNode("Status", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode118 = new DevExpress.DataAccess.Json.JsonSchemaNode("HasOptions", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode119 = new DevExpress.DataAccess.Json.JsonSchemaNode("CategoryOptions", true, DevExpress.DataAccess.Json.JsonNodeType.Array, typeof(object[]));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode120 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductTileSize", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode121 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductTileFont", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode122 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductTileWidth", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode123 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductTileHeight", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode124 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrintOrderLabel", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode125 = new DevExpress.DataAccess.Json.JsonSchemaNode("CategoryImageId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode126 = new DevExpress.DataAccess.Json.JsonSchemaNode("CategoryImage", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode127 = new DevExpress.DataAccess.Json.JsonSchemaNode("HasImage", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode128 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode129 = new DevExpress.DataAccess.Json.JsonSchemaNode("DefaultPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode130 = new DevExpress.DataAccess.Json.JsonSchemaNode("EatInPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode131 = new DevExpress.DataAccess.Json.JsonSchemaNode("CollectionPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode132 = new DevExpress.DataAccess.Json.JsonSchemaNode("DeliveryPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode133 = new DevExpress.DataAccess.Json.JsonSchemaNode("BackColorSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode134 = new DevExpress.DataAccess.Json.JsonSchemaNode("FontColorSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode135 = new DevExpress.DataAccess.Json.JsonSchemaNode("FontSizeSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode136 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsFull", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode137 = new DevExpress.DataAccess.Json.JsonSchemaNode("CostPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode138 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsCustomTileSize", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode139 = new DevExpress.DataAccess.Json.JsonSchemaNode("TileWidthSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode140 = new DevExpress.DataAccess.Json.JsonSchemaNode("TileHeightSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode141 = new DevExpress.DataAccess.Json.JsonSchemaNode("HasOptions", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode142 = new DevExpress.DataAccess.Json.JsonSchemaNode("Vat", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode143 = new DevExpress.DataAccess.Json.JsonSchemaNode("Position", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode144 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnOptions", true, DevExpress.DataAccess.Json.JsonNodeType.Array, typeof(object[]));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode145 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTypeId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode146 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnType", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode147 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode148 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode149 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTypeEnum", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode150 = new DevExpress.DataAccess.Json.JsonSchemaNode("AllowMultiSelect", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode151 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrintOnReceipt", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode152 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode153 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTypeString", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode154 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsTopping", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode155 = new DevExpress.DataAccess.Json.JsonSchemaNode("ChargePrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode156 = new DevExpress.DataAccess.Json.JsonSchemaNode("FreeQuantity", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode157 = new DevExpress.DataAccess.Json.JsonSchemaNode("CustomQuantity", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode158 = new DevExpress.DataAccess.Json.JsonSchemaNode("AutoApply", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode159 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsAdded", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode160 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnStatus", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode161 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsAddOnStatusVisible", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode162 = new DevExpress.DataAccess.Json.JsonSchemaNode("DisplayPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode163 = new DevExpress.DataAccess.Json.JsonSchemaNode("TileSize", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode164 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode165 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode166 = new DevExpress.DataAccess.Json.JsonSchemaNode("Quantity", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode167 = new DevExpress.DataAccess.Json.JsonSchemaNode("ActualQuantity", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode168 = new DevExpress.DataAccess.Json.JsonSchemaNode("Price", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode169 = new DevExpress.DataAccess.Json.JsonSchemaNode("Total", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode170 = new DevExpress.DataAccess.Json.JsonSchemaNode("ActualPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode171 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnStatus", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode172 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnStatusString", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.StoreName = new DevExpress.XtraReports.Parameters.Parameter();
            this.PhoneNumber = new DevExpress.XtraReports.Parameters.Parameter();
            this.Address = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.pictureBoxStoreLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo4 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.labelTotalSale = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.FromDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.ToDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.TotalSale = new DevExpress.XtraReports.UI.CalculatedField();
            this.Vat = new DevExpress.XtraReports.UI.CalculatedField();
            this.NetSale = new DevExpress.XtraReports.UI.CalculatedField();
            this.jsonDataSource2 = new DevExpress.DataAccess.Json.JsonDataSource(this.components);
            this.StoreLogo = new DevExpress.XtraReports.Parameters.Parameter();
            this.PrintedBy = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.labelGroupSale = new DevExpress.XtraReports.UI.XRTableCell();
            this.labelGroupSalePercentage = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupHeaderBand1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 42.05051F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            // 
            // StoreName
            // 
            this.StoreName.Description = "StoreName";
            this.StoreName.Name = "StoreName";
            // 
            // PhoneNumber
            // 
            this.PhoneNumber.Description = "PhoneNumber";
            this.PhoneNumber.Name = "PhoneNumber";
            this.PhoneNumber.Visible = false;
            // 
            // Address
            // 
            this.Address.Description = "Address";
            this.Address.Name = "Address";
            this.Address.ValueInfo = "0";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.xrTable2,
            this.xrLabel7,
            this.xrLabel6,
            this.xrLabel5,
            this.xrLabel4,
            this.xrLabel3,
            this.pictureBoxStoreLogo,
            this.xrLabel2});
            this.ReportHeader.HeightF = 215.1041F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLabel1
            // 
            this.xrLabel1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([OrderDetailGroups].[OrderDetails].[Total]) ") });
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(307.2513F, 151.2916F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(10.74872F, 22.99998F);
            this.xrLabel1.Text = "xrLabel1";
            this.xrLabel1.Visible = false;
            // 
            // xrTable2
            // 
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(10F, 190.1041F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(298F, 25F);
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell6,
            this.xrTableCell8,
            this.xrTableCell9,
            this.xrTableCell10});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell6.Multiline = true;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "Product";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell6.Weight = 0.90764632346368494D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell8.Multiline = true;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseBorders = false;
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.Text = "Count";
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell8.Weight = 0.33521315640420934D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell9.Multiline = true;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseBorders = false;
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.Text = "Value";
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell9.Weight = 0.50339086941503646D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell10.Multiline = true;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StylePriority.UseBorders = false;
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.Text = "Ratio";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell10.Weight = 0.25162009114158238D;
            // 
            // xrLabel7
            // 
            this.xrLabel7.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?ToDate")});
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(92.27647F, 151.2916F);
            this.xrLabel7.Multiline = true;
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(214.9748F, 22.99998F);
            this.xrLabel7.Text = "xrLabel7";
            this.xrLabel7.TextFormatString = "{0:dd-MMM-yy}";
            // 
            // xrLabel6
            // 
            this.xrLabel6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?FromDate")});
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(92.27647F, 128.2917F);
            this.xrLabel6.Multiline = true;
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(215.7235F, 23F);
            this.xrLabel6.Text = "xrLabel6";
            this.xrLabel6.TextFormatString = "{0:dd-MMM-yy}";
            // 
            // xrLabel5
            // 
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(10F, 151.2916F);
            this.xrLabel5.Multiline = true;
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(82.27647F, 22.99998F);
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "To:";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel4
            // 
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(10F, 128.2916F);
            this.xrLabel4.Multiline = true;
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(82.27647F, 23F);
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "From:";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(10F, 105.2917F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(298F, 22.99998F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Sales By Product Report";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // pictureBoxStoreLogo
            // 
            this.pictureBoxStoreLogo.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ImageSource", "?StoreLogo")});
            this.pictureBoxStoreLogo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.pictureBoxStoreLogo.Name = "pictureBoxStoreLogo";
            this.pictureBoxStoreLogo.SizeF = new System.Drawing.SizeF(298F, 82.29166F);
            this.pictureBoxStoreLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.pictureBoxStoreLogo.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.pictureBoxStoreLogo_BeforePrint);
            // 
            // xrLabel2
            // 
            this.xrLabel2.CanShrink = true;
            this.xrLabel2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?StoreName")});
            this.xrLabel2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(10F, 82.29166F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(298F, 23.00001F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "xrLabel2";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabel2_BeforePrint);
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel9,
            this.xrPageInfo4,
            this.xrLabel8,
            this.xrTable3});
            this.ReportFooter.HeightF = 102.2478F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel9
            // 
            this.xrLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(19.76647F, 39.3245F);
            this.xrLabel9.Multiline = true;
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(288.2336F, 20F);
            this.xrLabel9.StylePriority.UseForeColor = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "Printed By";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPageInfo4
            // 
            this.xrPageInfo4.Font = new System.Drawing.Font("Arial", 8F);
            this.xrPageInfo4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.xrPageInfo4.LocationFloat = new DevExpress.Utils.PointFloat(19.76647F, 79.32451F);
            this.xrPageInfo4.Name = "xrPageInfo4";
            this.xrPageInfo4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo4.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo4.SizeF = new System.Drawing.SizeF(287.4848F, 17.79167F);
            this.xrPageInfo4.StylePriority.UseFont = false;
            this.xrPageInfo4.StylePriority.UseForeColor = false;
            this.xrPageInfo4.StylePriority.UseTextAlignment = false;
            this.xrPageInfo4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrPageInfo4.TextFormatString = "{0:dddd, d MMMM, yyyy h:mm tt}";
            // 
            // xrLabel8
            // 
            this.xrLabel8.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?PrintedBy")});
            this.xrLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(19.76647F, 59.32449F);
            this.xrLabel8.Multiline = true;
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(287.4848F, 20F);
            this.xrLabel8.StylePriority.UseForeColor = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "xrLabel8";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable3
            // 
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(69.06317F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable3.SizeF = new System.Drawing.SizeF(238.9368F, 25F);
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            this.xrTableCell7,
            this.labelTotalSale,
            this.xrTableCell12});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell5.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell5.Multiline = true;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell5.StylePriority.UseBorders = false;
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.StylePriority.UsePadding = false;
            this.xrTableCell5.Text = "Totals";
            this.xrTableCell5.Weight = 0.65322654048507014D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell7.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Quantity])")});
            this.xrTableCell7.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell7.Multiline = true;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell7.StylePriority.UseBorders = false;
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.StylePriority.UsePadding = false;
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrTableCell7.Summary = xrSummary1;
            this.xrTableCell7.Text = "xrTableCell2";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell7.Weight = 0.42795083879452171D;
            // 
            // labelTotalSale
            // 
            this.labelTotalSale.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.labelTotalSale.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Total] - [DiscountTotal] + [AddOnTotal])\n")});
            this.labelTotalSale.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelTotalSale.Multiline = true;
            this.labelTotalSale.Name = "labelTotalSale";
            this.labelTotalSale.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.labelTotalSale.StylePriority.UseBorders = false;
            this.labelTotalSale.StylePriority.UseFont = false;
            this.labelTotalSale.StylePriority.UsePadding = false;
            this.labelTotalSale.StylePriority.UseTextAlignment = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.labelTotalSale.Summary = xrSummary2;
            this.labelTotalSale.Text = "xrTableCell3";
            this.labelTotalSale.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.labelTotalSale.TextFormatString = "{0:c}";
            this.labelTotalSale.Weight = 0.64265529792449242D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell12.Multiline = true;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell12.StylePriority.UseBorders = false;
            this.xrTableCell12.StylePriority.UsePadding = false;
            this.xrTableCell12.StylePriority.UseTextAlignment = false;
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell12.Weight = 0.321231418294587D;
            // 
            // FromDate
            // 
            this.FromDate.AllowNull = true;
            this.FromDate.Description = "FromDate";
            this.FromDate.Name = "FromDate";
            this.FromDate.Type = typeof(System.DateTime);
            this.FromDate.ValueInfo = "2021-04-11";
            this.FromDate.Visible = false;
            // 
            // ToDate
            // 
            this.ToDate.AllowNull = true;
            this.ToDate.Description = "ToDate";
            this.ToDate.Name = "ToDate";
            this.ToDate.Type = typeof(System.DateTime);
            this.ToDate.ValueInfo = "2021-04-11";
            this.ToDate.Visible = false;
            // 
            // TotalSale
            // 
            this.TotalSale.Expression = "[CardPayments] + [CashPayments] + [OtherPayments]";
            this.TotalSale.Name = "TotalSale";
            // 
            // Vat
            // 
            this.Vat.Expression = "[TotalSale] - ([TotalSale] / 1.2)";
            this.Vat.Name = "Vat";
            // 
            // NetSale
            // 
            this.NetSale.Expression = "[TotalSale] - [Vat]";
            this.NetSale.Name = "NetSale";
            // 
            // jsonDataSource2
            // 
            this.jsonDataSource2.ConnectionName = null;
            customJsonSource1.Json = resources.GetString("customJsonSource1.Json");
            this.jsonDataSource2.JsonSource = customJsonSource1;
            this.jsonDataSource2.Name = "jsonDataSource2";
            jsonSchemaNode9.Nodes.Add(jsonSchemaNode10);
            jsonSchemaNode9.Nodes.Add(jsonSchemaNode11);
            jsonSchemaNode9.Nodes.Add(jsonSchemaNode12);
            jsonSchemaNode9.Nodes.Add(jsonSchemaNode13);
            jsonSchemaNode9.Nodes.Add(jsonSchemaNode14);
            jsonSchemaNode9.Nodes.Add(jsonSchemaNode15);
            jsonSchemaNode9.Nodes.Add(jsonSchemaNode16);
            jsonSchemaNode9.Nodes.Add(jsonSchemaNode17);
            jsonSchemaNode9.Nodes.Add(jsonSchemaNode18);
            jsonSchemaNode9.Nodes.Add(jsonSchemaNode19);
            jsonSchemaNode9.Nodes.Add(jsonSchemaNode20);
            jsonSchemaNode9.Nodes.Add(jsonSchemaNode21);
            jsonSchemaNode9.Nodes.Add(jsonSchemaNode22);
            jsonSchemaNode9.Nodes.Add(jsonSchemaNode23);
            jsonSchemaNode9.Nodes.Add(jsonSchemaNode24);
            jsonSchemaNode9.Nodes.Add(jsonSchemaNode25);
            jsonSchemaNode9.Nodes.Add(jsonSchemaNode26);
            jsonSchemaNode9.Nodes.Add(jsonSchemaNode27);
            jsonSchemaNode9.Nodes.Add(jsonSchemaNode28);
            jsonSchemaNode9.Nodes.Add(jsonSchemaNode29);
            jsonSchemaNode9.Nodes.Add(jsonSchemaNode30);
            jsonSchemaNode9.Nodes.Add(jsonSchemaNode31);
            jsonSchemaNode9.Nodes.Add(jsonSchemaNode32);
            jsonSchemaNode9.Nodes.Add(jsonSchemaNode33);
            jsonSchemaNode9.Nodes.Add(jsonSchemaNode34);
            jsonSchemaNode9.Nodes.Add(jsonSchemaNode35);
            jsonSchemaNode9.Nodes.Add(jsonSchemaNode36);
            jsonSchemaNode9.Nodes.Add(jsonSchemaNode37);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode5);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode6);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode7);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode8);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode9);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode38);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode39);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode40);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode41);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode42);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode43);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode44);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode45);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode46);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode47);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode48);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode49);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode50);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode51);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode52);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode53);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode54);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode55);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode56);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode57);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode58);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode59);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode60);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode61);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode62);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode63);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode64);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode65);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode66);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode67);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode68);
            jsonSchemaNode4.Nodes.Add(jsonSchemaNode69);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode101);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode102);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode103);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode104);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode105);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode106);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode107);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode108);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode109);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode110);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode111);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode112);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode113);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode114);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode115);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode116);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode117);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode118);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode119);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode120);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode121);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode122);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode123);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode124);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode125);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode126);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode127);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode128);
            jsonSchemaNode146.Nodes.Add(jsonSchemaNode147);
            jsonSchemaNode146.Nodes.Add(jsonSchemaNode148);
            jsonSchemaNode146.Nodes.Add(jsonSchemaNode149);
            jsonSchemaNode146.Nodes.Add(jsonSchemaNode150);
            jsonSchemaNode146.Nodes.Add(jsonSchemaNode151);
            jsonSchemaNode146.Nodes.Add(jsonSchemaNode152);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode93);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode94);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode95);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode96);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode97);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode98);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode99);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode100);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode129);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode130);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode131);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode132);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode133);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode134);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode135);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode136);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode137);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode138);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode139);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode140);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode141);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode142);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode143);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode144);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode145);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode146);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode153);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode154);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode155);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode156);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode157);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode158);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode159);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode160);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode161);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode162);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode163);
            jsonSchemaNode92.Nodes.Add(jsonSchemaNode164);
            jsonSchemaNode88.Nodes.Add(jsonSchemaNode89);
            jsonSchemaNode88.Nodes.Add(jsonSchemaNode90);
            jsonSchemaNode88.Nodes.Add(jsonSchemaNode91);
            jsonSchemaNode88.Nodes.Add(jsonSchemaNode92);
            jsonSchemaNode88.Nodes.Add(jsonSchemaNode165);
            jsonSchemaNode88.Nodes.Add(jsonSchemaNode166);
            jsonSchemaNode88.Nodes.Add(jsonSchemaNode167);
            jsonSchemaNode88.Nodes.Add(jsonSchemaNode168);
            jsonSchemaNode88.Nodes.Add(jsonSchemaNode169);
            jsonSchemaNode88.Nodes.Add(jsonSchemaNode170);
            jsonSchemaNode88.Nodes.Add(jsonSchemaNode171);
            jsonSchemaNode88.Nodes.Add(jsonSchemaNode172);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode2);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode3);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode4);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode70);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode71);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode72);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode73);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode74);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode75);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode76);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode77);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode78);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode79);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode80);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode81);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode82);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode83);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode84);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode85);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode86);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode87);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode88);
            this.jsonDataSource2.Schema = jsonSchemaNode1;
            // 
            // StoreLogo
            // 
            this.StoreLogo.Description = "StoreLogo";
            this.StoreLogo.Name = "StoreLogo";
            // 
            // PrintedBy
            // 
            this.PrintedBy.Description = "PrintedBy";
            this.PrintedBy.Name = "PrintedBy";
            this.PrintedBy.Visible = false;
            // 
            // xrTable4
            // 
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(10.00009F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTable4.SizeF = new System.Drawing.SizeF(298F, 25F);
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.xrTableCell4,
            this.labelGroupSale,
            this.labelGroupSalePercentage});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Product].[Name]")});
            this.xrTableCell3.Multiline = true;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.StylePriority.UsePadding = false;
            this.xrTableCell3.Text = "xrTableCell1";
            this.xrTableCell3.Weight = 1.0684865920988513D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Quantity])")});
            this.xrTableCell4.Multiline = true;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell4.StylePriority.UseBorders = false;
            this.xrTableCell4.StylePriority.UsePadding = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell4.Summary = xrSummary3;
            this.xrTableCell4.Text = "xrTableCell2";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell4.Weight = 0.39461440508728984D;
            // 
            // labelGroupSale
            // 
            this.labelGroupSale.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.labelGroupSale.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Total] - [DiscountTotal] + [AddOnTotal])\n")});
            this.labelGroupSale.Multiline = true;
            this.labelGroupSale.Name = "labelGroupSale";
            this.labelGroupSale.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.labelGroupSale.StylePriority.UseBorders = false;
            this.labelGroupSale.StylePriority.UsePadding = false;
            this.labelGroupSale.StylePriority.UseTextAlignment = false;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.labelGroupSale.Summary = xrSummary4;
            this.labelGroupSale.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.labelGroupSale.TextFormatString = "{0:c}";
            this.labelGroupSale.Weight = 0.5925944355680459D;
            this.labelGroupSale.SummaryReset += new System.EventHandler(this.labelGroupSale_SummaryReset);
            this.labelGroupSale.SummaryRowChanged += new System.EventHandler(this.labelGroupSale_SummaryRowChanged);
            // 
            // labelGroupSalePercentage
            // 
            this.labelGroupSalePercentage.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.labelGroupSalePercentage.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "")});
            this.labelGroupSalePercentage.Multiline = true;
            this.labelGroupSalePercentage.Name = "labelGroupSalePercentage";
            this.labelGroupSalePercentage.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.labelGroupSalePercentage.StylePriority.UseBorders = false;
            this.labelGroupSalePercentage.StylePriority.UsePadding = false;
            this.labelGroupSalePercentage.StylePriority.UseTextAlignment = false;
            this.labelGroupSalePercentage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.labelGroupSalePercentage.Weight = 0.29620835133496826D;
            this.labelGroupSalePercentage.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.labelGroupSalePercentage_BeforePrint);
            // 
            // groupHeaderBand1
            // 
            this.groupHeaderBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.groupHeaderBand1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Product.Name", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.groupHeaderBand1.HeightF = 25F;
            this.groupHeaderBand1.Name = "groupHeaderBand1";
            // 
            // rptSaleByProductReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail,
            this.ReportHeader,
            this.ReportFooter,
            this.groupHeaderBand1});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.TotalSale,
            this.Vat,
            this.NetSale});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.jsonDataSource2});
            this.DataSource = this.jsonDataSource2;
            this.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margins = new System.Drawing.Printing.Margins(0, 2, 0, 42);
            this.PageWidth = 320;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.StoreName,
            this.PhoneNumber,
            this.Address,
            this.FromDate,
            this.ToDate,
            this.StoreLogo,
            this.PrintedBy});
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "20.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
