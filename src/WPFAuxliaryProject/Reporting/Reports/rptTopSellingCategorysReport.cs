/*
 * Builds a narrow custom-width report that lists each product category with the number of order
 * lines in it, read from a JSON data source whose JSON is embedded in the resources. Rows are
 * grouped by category name and Id, and groups are sorted by that count, descending. The header
 * shows either the store logo or the store name, never both; the two BeforePrint handlers below
 * make that choice from the StoreLogo parameter.
 */
namespace WPFAuxliaryProject.Reporting.Reports
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using DevExpress.XtraReports.UI;
    using DevExpress.DataAccess.Json;
    using DevExpress.XtraPrinting;
    

    /// <summary>
    /// Summary description for rptTopSellingCategorysReport.
    /// </summary>
    public class rptTopSellingCategorysReport : DevExpress.XtraReports.UI.XtraReport
    {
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
        /// <summary>
        /// Takes the VAT share out of a VAT-inclusive total at a 1.2 factor; for example, TotalSale
        /// 120 gives 120 - 100 = 20, so NetSale is 100.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField Vat;
        private DevExpress.XtraReports.UI.CalculatedField NetSale;
        /// <summary>
        /// Owned by the components container, so disposing the report also disposes it.
        /// </summary>
        private DevExpress.DataAccess.Json.JsonDataSource jsonDataSource2;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.Parameters.Parameter StoreLogo;
        private XRPictureBox pictureBoxStoreLogo;
        private XRLabel xrLabel2;
        private XRLabel xrLabel7;
        private XRLabel xrLabel6;
        private XRLabel xrLabel5;
        private XRLabel xrLabel4;
        private XRLabel xrLabel3;
        private XRTable xrTable4;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        /// <summary>
        /// Holds the only row layout; its count cell sums per group, and the group sorting summary
        /// orders groups by that count, so 5 lines in one category print before 3 in another.
        /// </summary>
        private GroupHeaderBand groupHeaderBand1;
        private XRLabel xrLabel1;
        private XRLabel xrLabel8;
        private DevExpress.XtraReports.Parameters.Parameter PrintedBy;
        private XRPageInfo xrPageInfo4;
        private XRLabel xrLabel9;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public rptTopSellingCategorysReport()
        {
            //
            // Required for report designer support
            //
            InitializeComponent();

        }

        /// <summary>
        /// Hides the logo when the StoreLogo parameter is null or empty, so the blank picture does
        /// not take space.
        /// </summary>
        private void pictureBoxStoreLogo_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (this.Parameters["StoreLogo"].Value == null || this.Parameters["StoreLogo"].Value.ToString() == "")
            {
                pictureBoxStoreLogo.Visible = false;
            }
        }

        private void xrLabel2_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (this.Parameters["StoreLogo"].Value != null && this.Parameters["StoreLogo"].Value.ToString() != "")
            {
                // When a logo is present, cancelling the print suppresses the store-name label, so
                // only the logo shows.
                e.Cancel = true;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is null until InitializeComponent runs; disposing it also releases the
            // JSON data source.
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptTopSellingCategorysReport));
            DevExpress.DataAccess.Json.CustomJsonSource customJsonSource1 = new DevExpress.DataAccess.Json.CustomJsonSource();
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode1 = new DevExpress.DataAccess.Json.JsonSchemaNode("root", true, DevExpress.DataAccess.Json.JsonNodeType.Object);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode2 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode3 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderType", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode4 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderTypeString", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode5 = new DevExpress.DataAccess.Json.JsonSchemaNode("CreationDate", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.DateTime?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode6 = new DevExpress.DataAccess.Json.JsonSchemaNode("VatTotal", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode7 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTotal", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode8 = new DevExpress.DataAccess.Json.JsonSchemaNode("Total", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode9 = new DevExpress.DataAccess.Json.JsonSchemaNode("DeliveryCharges", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode10 = new DevExpress.DataAccess.Json.JsonSchemaNode("Discount", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode11 = new DevExpress.DataAccess.Json.JsonSchemaNode("DeliverOn", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.DateTime?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode12 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeliveryOn", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode13 = new DevExpress.DataAccess.Json.JsonSchemaNode("DeliveryOnString", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode14 = new DevExpress.DataAccess.Json.JsonSchemaNode("PaymentsString", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode15 = new DevExpress.DataAccess.Json.JsonSchemaNode("TotalPaid", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode16 = new DevExpress.DataAccess.Json.JsonSchemaNode("Change", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode17 = new DevExpress.DataAccess.Json.JsonSchemaNode("NetTotal", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode18 = new DevExpress.DataAccess.Json.JsonSchemaNode("DueAmount", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode19 = new DevExpress.DataAccess.Json.JsonSchemaNode("Customer", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode20 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderStatus", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode21 = new DevExpress.DataAccess.Json.JsonSchemaNode("AssignedToDriverAt", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode22 = new DevExpress.DataAccess.Json.JsonSchemaNode("DriverId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode23 = new DevExpress.DataAccess.Json.JsonSchemaNode("Driver", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode24 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsSelected", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode25 = new DevExpress.DataAccess.Json.JsonSchemaNode("CashAmount", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode26 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode27 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderDetailGroups", true, DevExpress.DataAccess.Json.JsonNodeType.Object);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode28 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode29 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode30 = new DevExpress.DataAccess.Json.JsonSchemaNode("VatTotal", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode31 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTotal", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode32 = new DevExpress.DataAccess.Json.JsonSchemaNode("Total", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode33 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsMealDeal", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode34 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode35 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderDetails", true, DevExpress.DataAccess.Json.JsonNodeType.Object);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode36 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode37 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode38 = new DevExpress.DataAccess.Json.JsonSchemaNode("Product", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode39 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode40 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode41 = new DevExpress.DataAccess.Json.JsonSchemaNode("CategoryId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode42 = new DevExpress.DataAccess.Json.JsonSchemaNode("Category", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode43 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode44 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode45 = new DevExpress.DataAccess.Json.JsonSchemaNode("Position", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode46 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrinterName", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode47 = new DevExpress.DataAccess.Json.JsonSchemaNode("CategorySort", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode48 = new DevExpress.DataAccess.Json.JsonSchemaNode("MenuId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode49 = new DevExpress.DataAccess.Json.JsonSchemaNode("Menu", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode50 = new DevExpress.DataAccess.Json.JsonSchemaNode("SecondPrinterName", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode51 = new DevExpress.DataAccess.Json.JsonSchemaNode("AutoAddOn", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode52 = new DevExpress.DataAccess.Json.JsonSchemaNode("Linkable", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode53 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsSecondPrinter", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode54 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsKitchenPrint", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode55 = new DevExpress.DataAccess.Json.JsonSchemaNode("Status", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode56 = new DevExpress.DataAccess.Json.JsonSchemaNode("HasOptions", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode57 = new DevExpress.DataAccess.Json.JsonSchemaNode("CategoryOptions", true, DevExpress.DataAccess.Json.JsonNodeType.Object, typeof(object[]));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode58 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductTileSize", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode59 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductTileFont", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode60 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductTileWidth", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode61 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductTileHeight", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode62 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode63 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsNameVisible", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode64 = new DevExpress.DataAccess.Json.JsonSchemaNode("DefaultPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode65 = new DevExpress.DataAccess.Json.JsonSchemaNode("EatInPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode66 = new DevExpress.DataAccess.Json.JsonSchemaNode("CollectionPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode67 = new DevExpress.DataAccess.Json.JsonSchemaNode("DeliveryPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode68 = new DevExpress.DataAccess.Json.JsonSchemaNode("BackColorSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode69 = new DevExpress.DataAccess.Json.JsonSchemaNode("FontColorSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode70 = new DevExpress.DataAccess.Json.JsonSchemaNode("FontSizeSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode71 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsFull", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode72 = new DevExpress.DataAccess.Json.JsonSchemaNode("Barcode", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode73 = new DevExpress.DataAccess.Json.JsonSchemaNode("CostPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode74 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsCustomTileSize", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode75 = new DevExpress.DataAccess.Json.JsonSchemaNode("TileWidthSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode76 = new DevExpress.DataAccess.Json.JsonSchemaNode("TileHeightSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode77 = new DevExpress.DataAccess.Json.JsonSchemaNode("HasOptions", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode78 = new DevExpress.DataAccess.Json.JsonSchemaNode("Vat", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode79 = new DevExpress.DataAccess.Json.JsonSchemaNode("Stock", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode80 = new DevExpress.DataAccess.Json.JsonSchemaNode("Position", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode81 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDescriptionVisible", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode82 = new DevExpress.DataAccess.Json.JsonSchemaNode("Description", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode83 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrintDescriptionOnLabel", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode84 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductOptions", true, DevExpress.DataAccess.Json.JsonNodeType.Object, typeof(object[]));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode85 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductImageId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode86 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductImage", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode87 = new DevExpress.DataAccess.Json.JsonSchemaNode("HasImage", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode88 = new DevExpress.DataAccess.Json.JsonSchemaNode("AutoAddOn", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode89 = new DevExpress.DataAccess.Json.JsonSchemaNode("DisplayPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode90 = new DevExpress.DataAccess.Json.JsonSchemaNode("AutoAddFreeAddOns", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode91 = new DevExpress.DataAccess.Json.JsonSchemaNode("FreeAddOns", true, DevExpress.DataAccess.Json.JsonNodeType.Object, typeof(object[]));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode92 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode93 = new DevExpress.DataAccess.Json.JsonSchemaNode("Description", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode94 = new DevExpress.DataAccess.Json.JsonSchemaNode("Quantity", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode95 = new DevExpress.DataAccess.Json.JsonSchemaNode("Price", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode96 = new DevExpress.DataAccess.Json.JsonSchemaNode("Vat", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode97 = new DevExpress.DataAccess.Json.JsonSchemaNode("VatTotal", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode98 = new DevExpress.DataAccess.Json.JsonSchemaNode("Total", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode99 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTotal", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode100 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderAddOns", true, DevExpress.DataAccess.Json.JsonNodeType.Object);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode101 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode102 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode103 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode104 = new DevExpress.DataAccess.Json.JsonSchemaNode("Quantity", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode105 = new DevExpress.DataAccess.Json.JsonSchemaNode("Price", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode106 = new DevExpress.DataAccess.Json.JsonSchemaNode("Total", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode107 = new DevExpress.DataAccess.Json.JsonSchemaNode("ActualPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode108 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnStatus", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode109 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOn", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode110 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode111 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode112 = new DevExpress.DataAccess.Json.JsonSchemaNode("CategoryId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode113 = new DevExpress.DataAccess.Json.JsonSchemaNode("Category", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode114 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode115 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode116 = new DevExpress.DataAccess.Json.JsonSchemaNode("Position", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode117 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrinterName", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode118 = new DevExpress.DataAccess.Json.JsonSchemaNode("CategorySort", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode119 = new DevExpress.DataAccess.Json.JsonSchemaNode("MenuId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode120 = new DevExpress.DataAccess.Json.JsonSchemaNode("Menu", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode121 = new DevExpress.DataAccess.Json.JsonSchemaNode("SecondPrinterName", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode122 = new DevExpress.DataAccess.Json.JsonSchemaNode("AutoAddOn", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode123 = new DevExpress.DataAccess.Json.JsonSchemaNode("Linkable", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode124 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsSecondPrinter", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode125 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsKitchenPrint", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode126 = new DevExpress.DataAccess.Json.JsonSchemaNode("Status", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode127 = new DevExpress.DataAccess.Json.JsonSchemaNode("HasOptions", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode128 = new DevExpress.DataAccess.Json.JsonSchemaNode("CategoryOptions", true, DevExpress.DataAccess.Json.JsonNodeType.Object, typeof(object[]));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode129 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductTileSize", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode130 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductTileFont", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode131 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductTileWidth", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode132 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductTileHeight", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode133 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode134 = new DevExpress.DataAccess.Json.JsonSchemaNode("DefaultPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode135 = new DevExpress.DataAccess.Json.JsonSchemaNode("EatInPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode136 = new DevExpress.DataAccess.Json.JsonSchemaNode("CollectionPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode137 = new DevExpress.DataAccess.Json.JsonSchemaNode("DeliveryPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode138 = new DevExpress.DataAccess.Json.JsonSchemaNode("BackColorSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode139 = new DevExpress.DataAccess.Json.JsonSchemaNode("FontColorSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode140 = new DevExpress.DataAccess.Json.JsonSchemaNode("FontSizeSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode141 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsFull", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode142 = new DevExpress.DataAccess.Json.JsonSchemaNode("CostPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode143 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsCustomTileSize", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode144 = new DevExpress.DataAccess.Json.JsonSchemaNode("TileWidthSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode145 = new DevExpress.DataAccess.Json.JsonSchemaNode("TileHeightSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode146 = new DevExpress.DataAccess.Json.JsonSchemaNode("HasOptions", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode147 = new DevExpress.DataAccess.Json.JsonSchemaNode("Vat", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode148 = new DevExpress.DataAccess.Json.JsonSchemaNode("Position", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode149 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnOptions", true, DevExpress.DataAccess.Json.JsonNodeType.Object, typeof(object[]));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode150 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTypeId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode151 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnType", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode152 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode153 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode154 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTypeEnum", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode155 = new DevExpress.DataAccess.Json.JsonSchemaNode("AllowMultiSelect", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode156 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode157 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTypeString", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode158 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsTopping", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode159 = new DevExpress.DataAccess.Json.JsonSchemaNode("ChargePrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode160 = new DevExpress.DataAccess.Json.JsonSchemaNode("FreeQuantity", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode161 = new DevExpress.DataAccess.Json.JsonSchemaNode("CustomQuantity", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode162 = new DevExpress.DataAccess.Json.JsonSchemaNode("AutoApply", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode163 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsAdded", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode164 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnStatus", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode165 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsAddOnStatusVisible", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode166 = new DevExpress.DataAccess.Json.JsonSchemaNode("DisplayPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode167 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode168 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnDetailString", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode169 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductSize", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode170 = new DevExpress.DataAccess.Json.JsonSchemaNode("TotalFreeAddOns", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode171 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode172 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderPayments", true, DevExpress.DataAccess.Json.JsonNodeType.Object);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode173 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode174 = new DevExpress.DataAccess.Json.JsonSchemaNode("PaymentTypeId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode175 = new DevExpress.DataAccess.Json.JsonSchemaNode("PaymentType", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode176 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode177 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode178 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsFixed", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode179 = new DevExpress.DataAccess.Json.JsonSchemaNode("Position", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode180 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsActive", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode181 = new DevExpress.DataAccess.Json.JsonSchemaNode("AutoOpenCashDrawer", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode182 = new DevExpress.DataAccess.Json.JsonSchemaNode("PaymentTypeEnum", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode183 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode184 = new DevExpress.DataAccess.Json.JsonSchemaNode("Amount", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode185 = new DevExpress.DataAccess.Json.JsonSchemaNode("User", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode186 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode187 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode188 = new DevExpress.DataAccess.Json.JsonSchemaNode("Password", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode189 = new DevExpress.DataAccess.Json.JsonSchemaNode("RfId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode190 = new DevExpress.DataAccess.Json.JsonSchemaNode("UserGroupId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode191 = new DevExpress.DataAccess.Json.JsonSchemaNode("UserGroup", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode192 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDefault", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode193 = new DevExpress.DataAccess.Json.JsonSchemaNode("DefaultName", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode194 = new DevExpress.DataAccess.Json.JsonSchemaNode("Address", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode195 = new DevExpress.DataAccess.Json.JsonSchemaNode("PhoneNo", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode196 = new DevExpress.DataAccess.Json.JsonSchemaNode("Email", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode197 = new DevExpress.DataAccess.Json.JsonSchemaNode("HourlyRate", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode198 = new DevExpress.DataAccess.Json.JsonSchemaNode("NiNumber", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode199 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsActive", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode200 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRGroupSortingSummary xrGroupSortingSummary1 = new DevExpress.XtraReports.UI.XRGroupSortingSummary();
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
            this.FromDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.ToDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.TotalSale = new DevExpress.XtraReports.UI.CalculatedField();
            this.Vat = new DevExpress.XtraReports.UI.CalculatedField();
            this.NetSale = new DevExpress.XtraReports.UI.CalculatedField();
            this.jsonDataSource2 = new DevExpress.DataAccess.Json.JsonDataSource(this.components);
            this.StoreLogo = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupHeaderBand1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.PrintedBy = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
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
            this.xrLabel1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([OrderDetailGroups].[OrderDetails].[Total]) ")});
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
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(10.00002F, 190.1041F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(297.2513F, 24.99998F);
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell6,
            this.xrTableCell8});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell6.Multiline = true;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "Category";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell6.Weight = 0.9076463234636849D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell8.Multiline = true;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseBorders = false;
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.Text = "Count";
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell8.Weight = 0.33521315640420934D;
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
            this.xrLabel3.Text = "Top Selling Categories Report";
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
            this.xrLabel8});
            this.ReportFooter.HeightF = 72.56033F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel9
            // 
            this.xrLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(19.01779F, 10.00002F);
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
            this.xrPageInfo4.LocationFloat = new DevExpress.Utils.PointFloat(19.01779F, 50.00004F);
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
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(19.01779F, 30.00005F);
            this.xrLabel8.Multiline = true;
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(287.4848F, 20F);
            this.xrLabel8.StylePriority.UseForeColor = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "xrLabel8";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            jsonSchemaNode42.Nodes.Add(jsonSchemaNode43);
            jsonSchemaNode42.Nodes.Add(jsonSchemaNode44);
            jsonSchemaNode42.Nodes.Add(jsonSchemaNode45);
            jsonSchemaNode42.Nodes.Add(jsonSchemaNode46);
            jsonSchemaNode42.Nodes.Add(jsonSchemaNode47);
            jsonSchemaNode42.Nodes.Add(jsonSchemaNode48);
            jsonSchemaNode42.Nodes.Add(jsonSchemaNode49);
            jsonSchemaNode42.Nodes.Add(jsonSchemaNode50);
            jsonSchemaNode42.Nodes.Add(jsonSchemaNode51);
            jsonSchemaNode42.Nodes.Add(jsonSchemaNode52);
            jsonSchemaNode42.Nodes.Add(jsonSchemaNode53);
            jsonSchemaNode42.Nodes.Add(jsonSchemaNode54);
            jsonSchemaNode42.Nodes.Add(jsonSchemaNode55);
            jsonSchemaNode42.Nodes.Add(jsonSchemaNode56);
            jsonSchemaNode42.Nodes.Add(jsonSchemaNode57);
            jsonSchemaNode42.Nodes.Add(jsonSchemaNode58);
            jsonSchemaNode42.Nodes.Add(jsonSchemaNode59);
            jsonSchemaNode42.Nodes.Add(jsonSchemaNode60);
            jsonSchemaNode42.Nodes.Add(jsonSchemaNode61);
            jsonSchemaNode42.Nodes.Add(jsonSchemaNode62);
            jsonSchemaNode38.Nodes.Add(jsonSchemaNode39);
            jsonSchemaNode38.Nodes.Add(jsonSchemaNode40);
            jsonSchemaNode38.Nodes.Add(jsonSchemaNode41);
            jsonSchemaNode38.Nodes.Add(jsonSchemaNode42);
            jsonSchemaNode38.Nodes.Add(jsonSchemaNode63);
            jsonSchemaNode38.Nodes.Add(jsonSchemaNode64);
            jsonSchemaNode38.Nodes.Add(jsonSchemaNode65);
            jsonSchemaNode38.Nodes.Add(jsonSchemaNode66);
            jsonSchemaNode38.Nodes.Add(jsonSchemaNode67);
            jsonSchemaNode38.Nodes.Add(jsonSchemaNode68);
            jsonSchemaNode38.Nodes.Add(jsonSchemaNode69);
            jsonSchemaNode38.Nodes.Add(jsonSchemaNode70);
            jsonSchemaNode38.Nodes.Add(jsonSchemaNode71);
            jsonSchemaNode38.Nodes.Add(jsonSchemaNode72);
            jsonSchemaNode38.Nodes.Add(jsonSchemaNode73);
            jsonSchemaNode38.Nodes.Add(jsonSchemaNode74);
            jsonSchemaNode38.Nodes.Add(jsonSchemaNode75);
            jsonSchemaNode38.Nodes.Add(jsonSchemaNode76);
            jsonSchemaNode38.Nodes.Add(jsonSchemaNode77);
            jsonSchemaNode38.Nodes.Add(jsonSchemaNode78);
            jsonSchemaNode38.Nodes.Add(jsonSchemaNode79);
            jsonSchemaNode38.Nodes.Add(jsonSchemaNode80);
            jsonSchemaNode38.Nodes.Add(jsonSchemaNode81);
            jsonSchemaNode38.Nodes.Add(jsonSchemaNode82);
            jsonSchemaNode38.Nodes.Add(jsonSchemaNode83);
            jsonSchemaNode38.Nodes.Add(jsonSchemaNode84);
            jsonSchemaNode38.Nodes.Add(jsonSchemaNode85);
            jsonSchemaNode38.Nodes.Add(jsonSchemaNode86);
            jsonSchemaNode38.Nodes.Add(jsonSchemaNode87);
            jsonSchemaNode38.Nodes.Add(jsonSchemaNode88);
            jsonSchemaNode38.Nodes.Add(jsonSchemaNode89);
            jsonSchemaNode38.Nodes.Add(jsonSchemaNode90);
            jsonSchemaNode38.Nodes.Add(jsonSchemaNode91);
            jsonSchemaNode38.Nodes.Add(jsonSchemaNode92);
            jsonSchemaNode113.Nodes.Add(jsonSchemaNode114);
            jsonSchemaNode113.Nodes.Add(jsonSchemaNode115);
            jsonSchemaNode113.Nodes.Add(jsonSchemaNode116);
            jsonSchemaNode113.Nodes.Add(jsonSchemaNode117);
            jsonSchemaNode113.Nodes.Add(jsonSchemaNode118);
            jsonSchemaNode113.Nodes.Add(jsonSchemaNode119);
            jsonSchemaNode113.Nodes.Add(jsonSchemaNode120);
            jsonSchemaNode113.Nodes.Add(jsonSchemaNode121);
            jsonSchemaNode113.Nodes.Add(jsonSchemaNode122);
            jsonSchemaNode113.Nodes.Add(jsonSchemaNode123);
            jsonSchemaNode113.Nodes.Add(jsonSchemaNode124);
            jsonSchemaNode113.Nodes.Add(jsonSchemaNode125);
            jsonSchemaNode113.Nodes.Add(jsonSchemaNode126);
            jsonSchemaNode113.Nodes.Add(jsonSchemaNode127);
            jsonSchemaNode113.Nodes.Add(jsonSchemaNode128);
            jsonSchemaNode113.Nodes.Add(jsonSchemaNode129);
            jsonSchemaNode113.Nodes.Add(jsonSchemaNode130);
            jsonSchemaNode113.Nodes.Add(jsonSchemaNode131);
            jsonSchemaNode113.Nodes.Add(jsonSchemaNode132);
            jsonSchemaNode113.Nodes.Add(jsonSchemaNode133);
            jsonSchemaNode151.Nodes.Add(jsonSchemaNode152);
            jsonSchemaNode151.Nodes.Add(jsonSchemaNode153);
            jsonSchemaNode151.Nodes.Add(jsonSchemaNode154);
            jsonSchemaNode151.Nodes.Add(jsonSchemaNode155);
            jsonSchemaNode151.Nodes.Add(jsonSchemaNode156);
            jsonSchemaNode109.Nodes.Add(jsonSchemaNode110);
            jsonSchemaNode109.Nodes.Add(jsonSchemaNode111);
            jsonSchemaNode109.Nodes.Add(jsonSchemaNode112);
            jsonSchemaNode109.Nodes.Add(jsonSchemaNode113);
            jsonSchemaNode109.Nodes.Add(jsonSchemaNode134);
            jsonSchemaNode109.Nodes.Add(jsonSchemaNode135);
            jsonSchemaNode109.Nodes.Add(jsonSchemaNode136);
            jsonSchemaNode109.Nodes.Add(jsonSchemaNode137);
            jsonSchemaNode109.Nodes.Add(jsonSchemaNode138);
            jsonSchemaNode109.Nodes.Add(jsonSchemaNode139);
            jsonSchemaNode109.Nodes.Add(jsonSchemaNode140);
            jsonSchemaNode109.Nodes.Add(jsonSchemaNode141);
            jsonSchemaNode109.Nodes.Add(jsonSchemaNode142);
            jsonSchemaNode109.Nodes.Add(jsonSchemaNode143);
            jsonSchemaNode109.Nodes.Add(jsonSchemaNode144);
            jsonSchemaNode109.Nodes.Add(jsonSchemaNode145);
            jsonSchemaNode109.Nodes.Add(jsonSchemaNode146);
            jsonSchemaNode109.Nodes.Add(jsonSchemaNode147);
            jsonSchemaNode109.Nodes.Add(jsonSchemaNode148);
            jsonSchemaNode109.Nodes.Add(jsonSchemaNode149);
            jsonSchemaNode109.Nodes.Add(jsonSchemaNode150);
            jsonSchemaNode109.Nodes.Add(jsonSchemaNode151);
            jsonSchemaNode109.Nodes.Add(jsonSchemaNode157);
            jsonSchemaNode109.Nodes.Add(jsonSchemaNode158);
            jsonSchemaNode109.Nodes.Add(jsonSchemaNode159);
            jsonSchemaNode109.Nodes.Add(jsonSchemaNode160);
            jsonSchemaNode109.Nodes.Add(jsonSchemaNode161);
            jsonSchemaNode109.Nodes.Add(jsonSchemaNode162);
            jsonSchemaNode109.Nodes.Add(jsonSchemaNode163);
            jsonSchemaNode109.Nodes.Add(jsonSchemaNode164);
            jsonSchemaNode109.Nodes.Add(jsonSchemaNode165);
            jsonSchemaNode109.Nodes.Add(jsonSchemaNode166);
            jsonSchemaNode109.Nodes.Add(jsonSchemaNode167);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode101);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode102);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode103);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode104);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode105);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode106);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode107);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode108);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode109);
            jsonSchemaNode35.Nodes.Add(jsonSchemaNode36);
            jsonSchemaNode35.Nodes.Add(jsonSchemaNode37);
            jsonSchemaNode35.Nodes.Add(jsonSchemaNode38);
            jsonSchemaNode35.Nodes.Add(jsonSchemaNode93);
            jsonSchemaNode35.Nodes.Add(jsonSchemaNode94);
            jsonSchemaNode35.Nodes.Add(jsonSchemaNode95);
            jsonSchemaNode35.Nodes.Add(jsonSchemaNode96);
            jsonSchemaNode35.Nodes.Add(jsonSchemaNode97);
            jsonSchemaNode35.Nodes.Add(jsonSchemaNode98);
            jsonSchemaNode35.Nodes.Add(jsonSchemaNode99);
            jsonSchemaNode35.Nodes.Add(jsonSchemaNode100);
            jsonSchemaNode35.Nodes.Add(jsonSchemaNode168);
            jsonSchemaNode35.Nodes.Add(jsonSchemaNode169);
            jsonSchemaNode35.Nodes.Add(jsonSchemaNode170);
            jsonSchemaNode35.Nodes.Add(jsonSchemaNode171);
            jsonSchemaNode27.Nodes.Add(jsonSchemaNode28);
            jsonSchemaNode27.Nodes.Add(jsonSchemaNode29);
            jsonSchemaNode27.Nodes.Add(jsonSchemaNode30);
            jsonSchemaNode27.Nodes.Add(jsonSchemaNode31);
            jsonSchemaNode27.Nodes.Add(jsonSchemaNode32);
            jsonSchemaNode27.Nodes.Add(jsonSchemaNode33);
            jsonSchemaNode27.Nodes.Add(jsonSchemaNode34);
            jsonSchemaNode27.Nodes.Add(jsonSchemaNode35);
            jsonSchemaNode175.Nodes.Add(jsonSchemaNode176);
            jsonSchemaNode175.Nodes.Add(jsonSchemaNode177);
            jsonSchemaNode175.Nodes.Add(jsonSchemaNode178);
            jsonSchemaNode175.Nodes.Add(jsonSchemaNode179);
            jsonSchemaNode175.Nodes.Add(jsonSchemaNode180);
            jsonSchemaNode175.Nodes.Add(jsonSchemaNode181);
            jsonSchemaNode175.Nodes.Add(jsonSchemaNode182);
            jsonSchemaNode175.Nodes.Add(jsonSchemaNode183);
            jsonSchemaNode172.Nodes.Add(jsonSchemaNode173);
            jsonSchemaNode172.Nodes.Add(jsonSchemaNode174);
            jsonSchemaNode172.Nodes.Add(jsonSchemaNode175);
            jsonSchemaNode172.Nodes.Add(jsonSchemaNode184);
            jsonSchemaNode185.Nodes.Add(jsonSchemaNode186);
            jsonSchemaNode185.Nodes.Add(jsonSchemaNode187);
            jsonSchemaNode185.Nodes.Add(jsonSchemaNode188);
            jsonSchemaNode185.Nodes.Add(jsonSchemaNode189);
            jsonSchemaNode185.Nodes.Add(jsonSchemaNode190);
            jsonSchemaNode185.Nodes.Add(jsonSchemaNode191);
            jsonSchemaNode185.Nodes.Add(jsonSchemaNode192);
            jsonSchemaNode185.Nodes.Add(jsonSchemaNode193);
            jsonSchemaNode185.Nodes.Add(jsonSchemaNode194);
            jsonSchemaNode185.Nodes.Add(jsonSchemaNode195);
            jsonSchemaNode185.Nodes.Add(jsonSchemaNode196);
            jsonSchemaNode185.Nodes.Add(jsonSchemaNode197);
            jsonSchemaNode185.Nodes.Add(jsonSchemaNode198);
            jsonSchemaNode185.Nodes.Add(jsonSchemaNode199);
            jsonSchemaNode185.Nodes.Add(jsonSchemaNode200);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode2);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode3);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode4);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode5);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode6);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode7);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode8);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode9);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode10);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode11);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode12);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode13);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode14);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode15);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode16);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode17);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode18);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode19);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode20);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode21);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode22);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode23);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode24);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode25);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode26);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode27);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode172);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode185);
            this.jsonDataSource2.Schema = jsonSchemaNode1;
            // 
            // StoreLogo
            // 
            this.StoreLogo.Description = "StoreLogo";
            this.StoreLogo.Name = "StoreLogo";
            // 
            // xrTable4
            // 
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(10.0001F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTable4.SizeF = new System.Drawing.SizeF(297.2513F, 25F);
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.xrTableCell4});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OrderDetailGroups].[OrderDetails].[Product].[Category].[Name]")});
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
            this.xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumCount([OrderDetailGroups].[OrderDetails].[Product].[Category].[Id])")});
            this.xrTableCell4.Multiline = true;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell4.StylePriority.UseBorders = false;
            this.xrTableCell4.StylePriority.UsePadding = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell4.Summary = xrSummary1;
            this.xrTableCell4.Text = "xrTableCell2";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell4.Weight = 0.39461440508728984D;
            // 
            // groupHeaderBand1
            // 
            this.groupHeaderBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.groupHeaderBand1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("OrderDetailGroups.OrderDetails.Product.Category.Name", DevExpress.XtraReports.UI.XRColumnSortOrder.None),
            new DevExpress.XtraReports.UI.GroupField("OrderDetailGroups.OrderDetails.Product.Category.Id", DevExpress.XtraReports.UI.XRColumnSortOrder.Descending)});
            this.groupHeaderBand1.HeightF = 25F;
            this.groupHeaderBand1.Name = "groupHeaderBand1";
            xrGroupSortingSummary1.Enabled = true;
            xrGroupSortingSummary1.FieldName = "OrderDetailGroups.OrderDetails.Product.Category.Id";
            xrGroupSortingSummary1.Function = DevExpress.XtraReports.UI.SortingSummaryFunction.Count;
            xrGroupSortingSummary1.IgnoreNullValues = true;
            xrGroupSortingSummary1.SortOrder = DevExpress.XtraReports.UI.XRColumnSortOrder.Descending;
            this.groupHeaderBand1.SortingSummary = xrGroupSortingSummary1;
            // 
            // PrintedBy
            // 
            this.PrintedBy.Description = "PrintedBy";
            this.PrintedBy.Name = "PrintedBy";
            this.PrintedBy.Visible = false;
            // 
            // rptTopSellingCategorysReport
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
            this.Font = new System.Drawing.Font("Calibri", 9.75F);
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
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
