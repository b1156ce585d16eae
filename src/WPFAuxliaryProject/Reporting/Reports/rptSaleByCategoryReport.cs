/*
 * Builds a narrow DevExpress sales-by-category report over JSON order lines stored as an embedded
 * resource. Rows are grouped by product category name in ascending order. Each group header shows
 * that category's summed quantity and its summed Total minus DiscountTotal plus AddOnTotal. The
 * footer repeats both sums across the whole report, then shows the PrintedBy parameter and the
 * print time. The header shows either the store logo or the store name, plus the FromDate and
 * ToDate parameters.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.DataAccess.Json;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace WPFAuxliaryProject.Reporting.Reports {
    public class rptSaleByCategoryReport : XtraReport {
        private IContainer components;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private Parameter StoreName;
        private Parameter PhoneNumber;
        private Parameter Address;
        private ReportHeaderBand ReportHeader;
        private ReportFooterBand ReportFooter;
        private Parameter FromDate;
        private Parameter ToDate;
        private CalculatedField TotalSale;
        private CalculatedField Vat;
        private CalculatedField NetSale;
        private JsonDataSource jsonDataSource2;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private Parameter StoreLogo;
        private XRPictureBox pictureBoxStoreLogo;
        private XRLabel xrLabel2;
        private XRLabel xrLabel7;
        private XRLabel xrLabel6;
        private XRLabel xrLabel5;
        private XRLabel xrLabel4;
        private XRLabel xrLabel3;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell7;
        private XRTableCell labelTotalSale;
        private XRTableCell xrTableCell12;
        private XRTable xrTable4;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell labelGroupSale;
        private XRLabel xrLabel1;
        private XRLabel xrLabel8;
        private Parameter PrintedBy;
        private XRPageInfo xrPageInfo4;
        private XRLabel xrLabel9;
        private GroupHeaderBand groupHeaderBand1;
        private XRTableCell labelGroupSalePercentage;

        public rptSaleByCategoryReport() {
            InitializeComponent();
        }


        /// <summary>
        /// Hides the logo box when the StoreLogo parameter is null or prints as an empty string.
        /// </summary>
        private void pictureBoxStoreLogo_BeforePrint(object sender, PrintEventArgs e) {
            if (Parameters["StoreLogo"].Value == null || Parameters["StoreLogo"].Value.ToString() == "") {
                pictureBoxStoreLogo.Visible = false;
            }

        }

        /// <summary>
        /// Cancels the store-name label whenever a non-empty logo is given, so with the handler
        /// above only one of the two prints.
        /// </summary>
        private void xrLabel2_BeforePrint(object sender, PrintEventArgs e) {
            if (Parameters["StoreLogo"].Value != null && !Parameters["StoreLogo"].Value.ToString().Equals("")) {
                e.Cancel = true;
            }
        }

        private void labelGroupSalePercentage_BeforePrint(object sender, PrintEventArgs e) {

        }

        /// <summary>
        /// Disposes the container that owns jsonDataSource2 before the base report is disposed.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Detail band has zero height, so only group and footer lines print. Group summaries
        /// restart for each category, while the footer summaries run over the whole report.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            XRSummary xrSummary1 = new XRSummary();
            XRSummary xrSummary2 = new XRSummary();
            CustomJsonSource customJsonSource1 = new CustomJsonSource();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(rptSaleByCategoryReport));
            JsonSchemaNode jsonSchemaNode1 = new JsonSchemaNode("root", true, JsonNodeType.Array);
            JsonSchemaNode jsonSchemaNode2 = new JsonSchemaNode("Id", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode jsonSchemaNode3 = new JsonSchemaNode("AzpiralGiftCardNumber", true, JsonNodeType.Property, typeof(object));
            JsonSchemaNode jsonSchemaNode4 = new JsonSchemaNode("LineNumber", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode jsonSchemaNode5 = new JsonSchemaNode("ProductId", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode jsonSchemaNode6 = new JsonSchemaNode("Product", true);
            JsonSchemaNode jsonSchemaNode7 = new JsonSchemaNode("Id", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode jsonSchemaNode8 = new JsonSchemaNode("Multiplier", true, JsonNodeType.Property, typeof(double?));
            JsonSchemaNode jsonSchemaNode9 = new JsonSchemaNode("Unit", true, JsonNodeType.Property, typeof(object));
            JsonSchemaNode jsonSchemaNode10 = new JsonSchemaNode("AvgCost", true, JsonNodeType.Property, typeof(double?));
            JsonSchemaNode jsonSchemaNode11 = new JsonSchemaNode("FreeToppings", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode jsonSchemaNode12 = new JsonSchemaNode("Name", true, JsonNodeType.Property, typeof(string));
            JsonSchemaNode jsonSchemaNode13 = new JsonSchemaNode("CategoryId", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode jsonSchemaNode14 = new JsonSchemaNode("Category", true);
            JsonSchemaNode jsonSchemaNode15 = new JsonSchemaNode("Id", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode jsonSchemaNode16 = new JsonSchemaNode("Name", true, JsonNodeType.Property, typeof(string));
            JsonSchemaNode jsonSchemaNode17 = new JsonSchemaNode("SelfCheckoutName", true, JsonNodeType.Property, typeof(object));
            JsonSchemaNode jsonSchemaNode18 = new JsonSchemaNode("ShowOnOrderScreen", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode jsonSchemaNode19 = new JsonSchemaNode("Position", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode jsonSchemaNode20 = new JsonSchemaNode("SizeNameBeforeProductName", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode jsonSchemaNode21 = new JsonSchemaNode("PrinterName", true, JsonNodeType.Property, typeof(object));
            JsonSchemaNode jsonSchemaNode22 = new JsonSchemaNode("IsPrinter", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode jsonSchemaNode23 = new JsonSchemaNode("CategorySort", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode jsonSchemaNode24 = new JsonSchemaNode("MenuId", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode jsonSchemaNode25 = new JsonSchemaNode("Menu", true, JsonNodeType.Property, typeof(object));
            JsonSchemaNode jsonSchemaNode26 = new JsonSchemaNode("BackColorSmall", true, JsonNodeType.Property, typeof(string));
            JsonSchemaNode jsonSchemaNode27 = new JsonSchemaNode("FontColorSmall", true, JsonNodeType.Property, typeof(string));
            JsonSchemaNode jsonSchemaNode28 = new JsonSchemaNode("CourseId", true, JsonNodeType.Property, typeof(object));
            JsonSchemaNode jsonSchemaNode29 = new JsonSchemaNode("Course", true, JsonNodeType.Property, typeof(object));
            JsonSchemaNode jsonSchemaNode30 = new JsonSchemaNode("IsCourse", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode jsonSchemaNode31 = new JsonSchemaNode("SecondPrinterName", true, JsonNodeType.Property, typeof(object));
            JsonSchemaNode jsonSchemaNode32 = new JsonSchemaNode("AutoAddOn", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode jsonSchemaNode33 = new JsonSchemaNode("Linkable", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode jsonSchemaNode34 = new JsonSchemaNode("IsSecondPrinter", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode jsonSchemaNode35 = new JsonSchemaNode("IsKitchenPrint", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode jsonSchemaNode36 = new JsonSchemaNode("Status", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode jsonSchemaNode37 = new JsonSchemaNode("HasOptions", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode jsonSchemaNode38 = new JsonSchemaNode("CategoryOptions", true, JsonNodeType.Array, typeof(object[]));
            JsonSchemaNode jsonSchemaNode39 = new JsonSchemaNode("LabelPrinter", true, JsonNodeType.Property, typeof(object));
            JsonSchemaNode jsonSchemaNode40 = new JsonSchemaNode("IsLabelPrinter", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode jsonSchemaNode41 = new JsonSchemaNode("IsAzpiralGift", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode jsonSchemaNode42 = new JsonSchemaNode("ProductTileSize", true, JsonNodeType.Property, typeof(double?));
            JsonSchemaNode jsonSchemaNode43 = new JsonSchemaNode("KitchenFontColor", true, JsonNodeType.Property, typeof(string));
            JsonSchemaNode jsonSchemaNode44 = new JsonSchemaNode("ProductTileFont", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode jsonSchemaNode45 = new JsonSchemaNode("ProductTileWidth", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode jsonSchemaNode46 = new JsonSchemaNode("ProductTileHeight", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode jsonSchemaNode47 = new JsonSchemaNode("PrintOrderLabel", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode jsonSchemaNode48 = new JsonSchemaNode("CategoryImageId", true, JsonNodeType.Property, typeof(object));
            JsonSchemaNode jsonSchemaNode49 = new JsonSchemaNode("CategoryImage", true, JsonNodeType.Property, typeof(object));
            JsonSchemaNode jsonSchemaNode50 = new JsonSchemaNode("HasImage", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode jsonSchemaNode51 = new JsonSchemaNode("ProductSelfCheckoutImageId", true, JsonNodeType.Property, typeof(object));
            JsonSchemaNode jsonSchemaNode52 = new JsonSchemaNode("ProductSelfCheckoutImage", true, JsonNodeType.Property, typeof(object));
            JsonSchemaNode jsonSchemaNode53 = new JsonSchemaNode("HasSelfCheckoutImage", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode jsonSchemaNode54 = new JsonSchemaNode("CategoryType", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode jsonSchemaNode55 = new JsonSchemaNode("IsSelected", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode jsonSchemaNode56 = new JsonSchemaNode("IsDeleted", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode jsonSchemaNode57 = new JsonSchemaNode("IsNameVisible", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode jsonSchemaNode58 = new JsonSchemaNode("DefaultPrice", true, JsonNodeType.Property, typeof(double?));
            JsonSchemaNode jsonSchemaNode59 = new JsonSchemaNode("EatInPrice", true, JsonNodeType.Property, typeof(double?));
            JsonSchemaNode jsonSchemaNode60 = new JsonSchemaNode("CollectionPrice", true, JsonNodeType.Property, typeof(double?));
            JsonSchemaNode jsonSchemaNode61 = new JsonSchemaNode("DeliveryPrice", true, JsonNodeType.Property, typeof(double?));
            JsonSchemaNode jsonSchemaNode62 = new JsonSchemaNode("BackColorSmall", true, JsonNodeType.Property, typeof(string));
            JsonSchemaNode jsonSchemaNode63 = new JsonSchemaNode("FontColorSmall", true, JsonNodeType.Property, typeof(string));
            JsonSchemaNode jsonSchemaNode64 = new JsonSchemaNode("FontSizeSmall", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode jsonSchemaNode65 = new JsonSchemaNode("IsFull", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode jsonSchemaNode66 = new JsonSchemaNode("Barcode", true, JsonNodeType.Property, typeof(object));
            JsonSchemaNode jsonSchemaNode67 = new JsonSchemaNode("CostPrice", true, JsonNodeType.Property, typeof(double?));
            JsonSchemaNode jsonSchemaNode68 = new JsonSchemaNode("IsCustomTileSize", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode jsonSchemaNode69 = new JsonSchemaNode("TileWidthSmall", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode jsonSchemaNode70 = new JsonSchemaNode("TileHeightSmall", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode jsonSchemaNode71 = new JsonSchemaNode("HasOptions", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode jsonSchemaNode72 = new JsonSchemaNode("Vat", true, JsonNodeType.Property, typeof(double?));
            JsonSchemaNode jsonSchemaNode73 = new JsonSchemaNode("Stock", true, JsonNodeType.Property, typeof(double?));
            JsonSchemaNode jsonSchemaNode74 = new JsonSchemaNode("Position", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode jsonSchemaNode75 = new JsonSchemaNode("IsDescriptionVisible", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode jsonSchemaNode76 = new JsonSchemaNode("Description", true, JsonNodeType.Property, typeof(object));
            JsonSchemaNode jsonSchemaNode77 = new JsonSchemaNode("PrintDescriptionOnLabel", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode jsonSchemaNode78 = new JsonSchemaNode("ProductOptions", true, JsonNodeType.Array, typeof(object[]));
            JsonSchemaNode jsonSchemaNode79 = new JsonSchemaNode("ProductImageId", true, JsonNodeType.Property, typeof(object));
            JsonSchemaNode jsonSchemaNode80 = new JsonSchemaNode("ProductImage", true, JsonNodeType.Property, typeof(object));
            JsonSchemaNode jsonSchemaNode81 = new JsonSchemaNode("HasImage", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode jsonSchemaNode82 = new JsonSchemaNode("ProductSelfCheckoutImageId", true, JsonNodeType.Property, typeof(object));
            JsonSchemaNode jsonSchemaNode83 = new JsonSchemaNode("ProductSelfCheckoutImage", true, JsonNodeType.Property, typeof(object));
            JsonSchemaNode jsonSchemaNode84 = new JsonSchemaNode("HasSelfCheckoutImage", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode jsonSchemaNode85 = new JsonSchemaNode("AutoAddOn", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode jsonSchemaNode86 = new JsonSchemaNode("DisplayPrice", true, JsonNodeType.Property, typeof(double?));
            JsonSchemaNode jsonSchemaNode87 = new JsonSchemaNode("AutoAddFreeAddOns", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode jsonSchemaNode88 = new JsonSchemaNode("IsAutoToppingVisible", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode jsonSchemaNode89 = new JsonSchemaNode("FreeAddOns", true, JsonNodeType.Array, typeof(object[]));
            JsonSchemaNode jsonSchemaNode90 = new JsonSchemaNode("BarcodeNumber", true, JsonNodeType.Property, typeof(object));
            JsonSchemaNode jsonSchemaNode91 = new JsonSchemaNode("ProductType", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode jsonSchemaNode92 = new JsonSchemaNode("IsDeleted", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode jsonSchemaNode93 = new JsonSchemaNode("Description", true, JsonNodeType.Property, typeof(string));
            JsonSchemaNode jsonSchemaNode94 = new JsonSchemaNode("PrintOnLabel", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode jsonSchemaNode95 = new JsonSchemaNode("Quantity", true, JsonNodeType.Property, typeof(double?));
            JsonSchemaNode jsonSchemaNode96 = new JsonSchemaNode("Price", true, JsonNodeType.Property, typeof(double?));
            JsonSchemaNode jsonSchemaNode97 = new JsonSchemaNode("Vat", true, JsonNodeType.Property, typeof(double?));
            JsonSchemaNode jsonSchemaNode98 = new JsonSchemaNode("VatTotal", true, JsonNodeType.Property, typeof(double?));
            JsonSchemaNode jsonSchemaNode99 = new JsonSchemaNode("Discount", true, JsonNodeType.Property, typeof(double?));
            JsonSchemaNode jsonSchemaNode100 = new JsonSchemaNode("DiscountTotal", true, JsonNodeType.Property, typeof(double?));
            JsonSchemaNode jsonSchemaNode101 = new JsonSchemaNode("Total", true, JsonNodeType.Property, typeof(double?));
            JsonSchemaNode jsonSchemaNode102 = new JsonSchemaNode("AddOnTotal", true, JsonNodeType.Property, typeof(double?));
            JsonSchemaNode jsonSchemaNode103 = new JsonSchemaNode("IsNewRow", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode jsonSchemaNode104 = new JsonSchemaNode("IsPrepared", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode jsonSchemaNode105 = new JsonSchemaNode("NetTotal", true, JsonNodeType.Property, typeof(double?));
            JsonSchemaNode jsonSchemaNode106 = new JsonSchemaNode("OrderAddOns", true, JsonNodeType.Array, typeof(object[]));
            JsonSchemaNode jsonSchemaNode107 = new JsonSchemaNode("AddOnDetailString", true, JsonNodeType.Property, typeof(object));
            JsonSchemaNode jsonSchemaNode108 = new JsonSchemaNode("ProductSize", true, JsonNodeType.Property, typeof(string));
            JsonSchemaNode jsonSchemaNode109 = new JsonSchemaNode("TotalFreeAddOns", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode jsonSchemaNode110 = new JsonSchemaNode("SpecialInstructions", true, JsonNodeType.Property, typeof(object));
            JsonSchemaNode jsonSchemaNode111 = new JsonSchemaNode("IsSpecialInstructionsVisible", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode jsonSchemaNode112 = new JsonSchemaNode("IsSubMenuProduct", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode jsonSchemaNode113 = new JsonSchemaNode("HasSplitter", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode jsonSchemaNode114 = new JsonSchemaNode("HasAddOns", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode jsonSchemaNode115 = new JsonSchemaNode("IsDeleted", true, JsonNodeType.Property, typeof(bool?));
            XRSummary xrSummary3 = new XRSummary();
            XRSummary xrSummary4 = new XRSummary();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            Detail = new DetailBand();
            StoreName = new Parameter();
            PhoneNumber = new Parameter();
            Address = new Parameter();
            ReportHeader = new ReportHeaderBand();
            xrLabel1 = new XRLabel();
            xrTable2 = new XRTable();
            xrTableRow2 = new XRTableRow();
            xrTableCell6 = new XRTableCell();
            xrTableCell8 = new XRTableCell();
            xrTableCell9 = new XRTableCell();
            xrTableCell10 = new XRTableCell();
            xrLabel7 = new XRLabel();
            xrLabel6 = new XRLabel();
            xrLabel5 = new XRLabel();
            xrLabel4 = new XRLabel();
            xrLabel3 = new XRLabel();
            pictureBoxStoreLogo = new XRPictureBox();
            xrLabel2 = new XRLabel();
            ReportFooter = new ReportFooterBand();
            xrLabel9 = new XRLabel();
            xrPageInfo4 = new XRPageInfo();
            xrLabel8 = new XRLabel();
            xrTable3 = new XRTable();
            xrTableRow3 = new XRTableRow();
            xrTableCell5 = new XRTableCell();
            xrTableCell7 = new XRTableCell();
            labelTotalSale = new XRTableCell();
            xrTableCell12 = new XRTableCell();
            FromDate = new Parameter();
            ToDate = new Parameter();
            TotalSale = new CalculatedField();
            Vat = new CalculatedField();
            NetSale = new CalculatedField();
            jsonDataSource2 = new JsonDataSource(components);
            StoreLogo = new Parameter();
            xrTable4 = new XRTable();
            xrTableRow4 = new XRTableRow();
            xrTableCell3 = new XRTableCell();
            xrTableCell4 = new XRTableCell();
            labelGroupSale = new XRTableCell();
            PrintedBy = new Parameter();
            groupHeaderBand1 = new GroupHeaderBand();
            labelGroupSalePercentage = new XRTableCell();
            ((ISupportInitialize)xrTable2).BeginInit();
            ((ISupportInitialize)xrTable3).BeginInit();
            ((ISupportInitialize)xrTable4).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            //
            // TopMargin
            //
            TopMargin.HeightF = 0F;
            TopMargin.Name = "TopMargin";
            //
            // BottomMargin
            //
            BottomMargin.HeightF = 42.05051F;
            BottomMargin.Name = "BottomMargin";
            //
            // Detail
            //
            Detail.HeightF = 0F;
            Detail.Name = "Detail";
            //
            // StoreName
            //
            StoreName.Description = "StoreName";
            StoreName.Name = "StoreName";
            //
            // PhoneNumber
            //
            PhoneNumber.Description = "PhoneNumber";
            PhoneNumber.Name = "PhoneNumber";
            PhoneNumber.Visible = false;
            //
            // Address
            //
            Address.Description = "Address";
            Address.Name = "Address";
            Address.ValueInfo = "0";
            //
            // ReportHeader
            //
            ReportHeader.Controls.AddRange(new XRControl[] {
                xrLabel1,
                xrTable2,
                xrLabel7,
                xrLabel6,
                xrLabel5,
                xrLabel4,
                xrLabel3,
                pictureBoxStoreLogo,
                xrLabel2});
            ReportHeader.HeightF = 215.1041F;
            ReportHeader.Name = "ReportHeader";
            //
            // xrLabel1
            //
            xrLabel1.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "Sum([OrderDetailGroups].[OrderDetails].[Total]) ")});
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(307.2513F, 151.2916F);
            xrLabel1.Multiline = true;
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new SizeF(10.74872F, 22.99998F);
            xrLabel1.Text = "xrLabel1";
            xrLabel1.Visible = false;
            //
            // xrTable2
            //
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(10F, 190.1041F);
            xrTable2.Name = "xrTable2";
            xrTable2.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            xrTable2.Rows.AddRange(new XRTableRow[] {
                xrTableRow2});
            xrTable2.SizeF = new SizeF(298F, 25F);
            //
            // xrTableRow2
            //
            xrTableRow2.Cells.AddRange(new XRTableCell[] {
                xrTableCell6,
                xrTableCell8,
                xrTableCell9,
                xrTableCell10});
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            //
            // xrTableCell6
            //
            xrTableCell6.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            xrTableCell6.Multiline = true;
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.StylePriority.UseBorders = false;
            xrTableCell6.StylePriority.UseTextAlignment = false;
            xrTableCell6.Text = "Category";
            xrTableCell6.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell6.Weight = 0.9026268214562678D;
            //
            // xrTableCell8
            //
            xrTableCell8.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            xrTableCell8.Multiline = true;
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.StylePriority.UseBorders = false;
            xrTableCell8.StylePriority.UseTextAlignment = false;
            xrTableCell8.Text = "Count";
            xrTableCell8.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell8.Weight = 0.3402326584116264D;
            //
            // xrTableCell9
            //
            xrTableCell9.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            xrTableCell9.Multiline = true;
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.StylePriority.UseBorders = false;
            xrTableCell9.StylePriority.UseTextAlignment = false;
            xrTableCell9.Text = "Value";
            xrTableCell9.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell9.Weight = 0.5033908694150365D;
            //
            // xrTableCell10
            //
            xrTableCell10.Borders = BorderSide.All;
            xrTableCell10.Multiline = true;
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.StylePriority.UseBorders = false;
            xrTableCell10.StylePriority.UseTextAlignment = false;
            xrTableCell10.Text = "Ratio";
            xrTableCell10.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell10.Weight = 0.2516200911415824D;
            //
            // xrLabel7
            //
            xrLabel7.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "?ToDate")});
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(92.27647F, 151.2916F);
            xrLabel7.Multiline = true;
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.SizeF = new SizeF(214.9748F, 22.99998F);
            xrLabel7.Text = "xrLabel7";
            xrLabel7.TextFormatString = "{0:dd-MMM-yy}";
            //
            // xrLabel6
            //
            xrLabel6.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "?FromDate")});
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(92.27647F, 128.2917F);
            xrLabel6.Multiline = true;
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.SizeF = new SizeF(215.7235F, 23F);
            xrLabel6.Text = "xrLabel6";
            xrLabel6.TextFormatString = "{0:dd-MMM-yy}";
            //
            // xrLabel5
            //
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(10F, 151.2916F);
            xrLabel5.Multiline = true;
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.SizeF = new SizeF(82.27647F, 22.99998F);
            xrLabel5.StylePriority.UseTextAlignment = false;
            xrLabel5.Text = "To:";
            xrLabel5.TextAlignment = TextAlignment.MiddleCenter;
            //
            // xrLabel4
            //
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(10F, 128.2916F);
            xrLabel4.Multiline = true;
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new SizeF(82.27647F, 23F);
            xrLabel4.StylePriority.UseTextAlignment = false;
            xrLabel4.Text = "From:";
            xrLabel4.TextAlignment = TextAlignment.MiddleCenter;
            //
            // xrLabel3
            //
            xrLabel3.Font = new Font("Calibri", 12F, FontStyle.Bold);
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(10F, 105.2917F);
            xrLabel3.Multiline = true;
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new SizeF(298F, 22.99998F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = "Sales By Category Report";
            xrLabel3.TextAlignment = TextAlignment.MiddleCenter;
            //
            // pictureBoxStoreLogo
            //
            pictureBoxStoreLogo.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "ImageSource", "?StoreLogo")});
            pictureBoxStoreLogo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            pictureBoxStoreLogo.Name = "pictureBoxStoreLogo";
            pictureBoxStoreLogo.SizeF = new SizeF(298F, 82.29166F);
            pictureBoxStoreLogo.Sizing = ImageSizeMode.StretchImage;
            pictureBoxStoreLogo.BeforePrint += new PrintEventHandler(pictureBoxStoreLogo_BeforePrint);
            //
            // xrLabel2
            //
            xrLabel2.CanShrink = true;
            xrLabel2.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "?StoreName")});
            xrLabel2.Font = new Font("Calibri", 12F, FontStyle.Bold);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(10F, 82.29166F);
            xrLabel2.Multiline = true;
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new SizeF(298F, 23.00001F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "xrLabel2";
            xrLabel2.TextAlignment = TextAlignment.MiddleCenter;
            xrLabel2.BeforePrint += new PrintEventHandler(xrLabel2_BeforePrint);
            //
            // ReportFooter
            //
            ReportFooter.Controls.AddRange(new XRControl[] {
                xrLabel9,
                xrPageInfo4,
                xrLabel8,
                xrTable3});
            ReportFooter.HeightF = 102.2478F;
            ReportFooter.Name = "ReportFooter";
            //
            // xrLabel9
            //
            xrLabel9.ForeColor = Color.FromArgb(88, 89, 91);
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(19.76647F, 39.3245F);
            xrLabel9.Multiline = true;
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel9.SizeF = new SizeF(288.2336F, 20F);
            xrLabel9.StylePriority.UseForeColor = false;
            xrLabel9.StylePriority.UseTextAlignment = false;
            xrLabel9.Text = "Printed By";
            xrLabel9.TextAlignment = TextAlignment.MiddleCenter;
            //
            // xrPageInfo4
            //
            xrPageInfo4.Font = new Font("Arial", 8F);
            xrPageInfo4.ForeColor = Color.FromArgb(88, 89, 91);
            xrPageInfo4.LocationFloat = new DevExpress.Utils.PointFloat(19.76647F, 79.32451F);
            xrPageInfo4.Name = "xrPageInfo4";
            xrPageInfo4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo4.PageInfo = PageInfo.DateTime;
            xrPageInfo4.SizeF = new SizeF(287.4848F, 17.79167F);
            xrPageInfo4.StylePriority.UseFont = false;
            xrPageInfo4.StylePriority.UseForeColor = false;
            xrPageInfo4.StylePriority.UseTextAlignment = false;
            xrPageInfo4.TextAlignment = TextAlignment.MiddleCenter;
            xrPageInfo4.TextFormatString = "{0:dddd, d MMMM, yyyy h:mm tt}";
            //
            // xrLabel8
            //
            xrLabel8.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "?PrintedBy")});
            xrLabel8.ForeColor = Color.FromArgb(88, 89, 91);
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(19.76647F, 59.32449F);
            xrLabel8.Multiline = true;
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel8.SizeF = new SizeF(287.4848F, 20F);
            xrLabel8.StylePriority.UseForeColor = false;
            xrLabel8.StylePriority.UseTextAlignment = false;
            xrLabel8.Text = "xrLabel8";
            xrLabel8.TextAlignment = TextAlignment.MiddleCenter;
            //
            // xrTable3
            //
            xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(69.06317F, 0F);
            xrTable3.Name = "xrTable3";
            xrTable3.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            xrTable3.Rows.AddRange(new XRTableRow[] {
                xrTableRow3});
            xrTable3.SizeF = new SizeF(238.9368F, 25F);
            //
            // xrTableRow3
            //
            xrTableRow3.Cells.AddRange(new XRTableCell[] {
                xrTableCell5,
                xrTableCell7,
                labelTotalSale,
                xrTableCell12});
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 1D;
            //
            // xrTableCell5
            //
            xrTableCell5.Borders = BorderSide.Left | BorderSide.Bottom;
            xrTableCell5.Font = new Font("Calibri", 9.75F, FontStyle.Bold);
            xrTableCell5.Multiline = true;
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell5.StylePriority.UseBorders = false;
            xrTableCell5.StylePriority.UseFont = false;
            xrTableCell5.StylePriority.UsePadding = false;
            xrTableCell5.Text = "Totals";
            xrTableCell5.Weight = 0.646818640022342D;
            //
            // xrTableCell7
            //
            xrTableCell7.Borders = BorderSide.Left | BorderSide.Bottom;
            xrTableCell7.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "sumSum([Quantity])")});
            xrTableCell7.Font = new Font("Calibri", 9.75F, FontStyle.Bold);
            xrTableCell7.Multiline = true;
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell7.StylePriority.UseBorders = false;
            xrTableCell7.StylePriority.UseFont = false;
            xrTableCell7.StylePriority.UsePadding = false;
            xrTableCell7.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = SummaryRunning.Report;
            xrTableCell7.Summary = xrSummary1;
            xrTableCell7.Text = "xrTableCell2";
            xrTableCell7.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell7.Weight = 0.4343587392572499D;
            //
            // labelTotalSale
            //
            labelTotalSale.Borders = BorderSide.Left | BorderSide.Bottom;
            labelTotalSale.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "sumSum([Total] - [DiscountTotal] + [AddOnTotal])")});
            labelTotalSale.Font = new Font("Calibri", 9.75F, FontStyle.Bold);
            labelTotalSale.Multiline = true;
            labelTotalSale.Name = "labelTotalSale";
            labelTotalSale.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            labelTotalSale.StylePriority.UseBorders = false;
            labelTotalSale.StylePriority.UseFont = false;
            labelTotalSale.StylePriority.UsePadding = false;
            labelTotalSale.StylePriority.UseTextAlignment = false;
            xrSummary2.Running = SummaryRunning.Report;
            labelTotalSale.Summary = xrSummary2;
            labelTotalSale.Text = "xrTableCell3";
            labelTotalSale.TextAlignment = TextAlignment.MiddleRight;
            labelTotalSale.TextFormatString = "{0:c}";
            labelTotalSale.Weight = 0.6426552979244924D;
            //
            // xrTableCell12
            //
            xrTableCell12.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell12.Multiline = true;
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell12.StylePriority.UseBorders = false;
            xrTableCell12.StylePriority.UsePadding = false;
            xrTableCell12.StylePriority.UseTextAlignment = false;
            xrTableCell12.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell12.Weight = 0.321231418294587D;
            //
            // FromDate
            //
            FromDate.AllowNull = true;
            FromDate.Description = "FromDate";
            FromDate.Name = "FromDate";
            FromDate.Type = typeof(DateTime);
            FromDate.ValueInfo = "2021-04-11";
            FromDate.Visible = false;
            //
            // ToDate
            //
            ToDate.AllowNull = true;
            ToDate.Description = "ToDate";
            ToDate.Name = "ToDate";
            ToDate.Type = typeof(DateTime);
            ToDate.ValueInfo = "2021-04-11";
            ToDate.Visible = false;
            //
            // TotalSale
            //
            TotalSale.Expression = "[CardPayments] + [CashPayments] + [OtherPayments]";
            TotalSale.Name = "TotalSale";
            //
            // Vat
            //
            Vat.Expression = "[TotalSale] - ([TotalSale] / 1.2)";
            Vat.Name = "Vat";
            //
            // NetSale
            //
            NetSale.Expression = "[TotalSale] - [Vat]";
            NetSale.Name = "NetSale";
            //
            // jsonDataSource2
            //
            jsonDataSource2.ConnectionName = null;
            customJsonSource1.Json = resources.GetString("customJsonSource1.Json");
            jsonDataSource2.JsonSource = customJsonSource1;
            jsonDataSource2.Name = "jsonDataSource2";
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode15);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode16);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode17);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode18);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode19);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode20);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode21);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode22);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode23);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode24);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode25);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode26);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode27);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode28);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode29);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode30);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode31);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode32);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode33);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode34);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode35);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode36);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode37);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode38);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode39);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode40);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode41);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode42);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode43);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode44);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode45);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode46);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode47);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode48);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode49);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode50);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode51);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode52);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode53);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode54);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode55);
            jsonSchemaNode14.Nodes.Add(jsonSchemaNode56);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode7);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode8);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode9);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode10);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode11);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode12);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode13);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode14);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode57);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode58);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode59);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode60);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode61);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode62);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode63);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode64);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode65);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode66);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode67);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode68);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode69);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode70);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode71);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode72);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode73);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode74);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode75);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode76);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode77);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode78);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode79);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode80);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode81);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode82);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode83);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode84);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode85);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode86);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode87);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode88);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode89);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode90);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode91);
            jsonSchemaNode6.Nodes.Add(jsonSchemaNode92);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode2);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode3);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode4);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode5);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode6);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode93);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode94);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode95);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode96);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode97);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode98);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode99);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode100);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode101);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode102);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode103);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode104);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode105);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode106);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode107);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode108);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode109);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode110);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode111);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode112);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode113);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode114);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode115);
            jsonDataSource2.Schema = jsonSchemaNode1;
            //
            // StoreLogo
            //
            StoreLogo.Description = "StoreLogo";
            StoreLogo.Name = "StoreLogo";
            //
            // xrTable4
            //
            xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(9.251277F, 0F);
            xrTable4.Name = "xrTable4";
            xrTable4.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            xrTable4.Rows.AddRange(new XRTableRow[] {
                xrTableRow4});
            xrTable4.SizeF = new SizeF(298F, 25F);
            //
            // xrTableRow4
            //
            xrTableRow4.Cells.AddRange(new XRTableCell[] {
                xrTableCell3,
                xrTableCell4,
                labelGroupSale,
                labelGroupSalePercentage});
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Weight = 1D;
            //
            // xrTableCell3
            //
            xrTableCell3.Borders = BorderSide.Left | BorderSide.Bottom;
            xrTableCell3.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[Product].[Category].[Name]")});
            xrTableCell3.Multiline = true;
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell3.StylePriority.UseBorders = false;
            xrTableCell3.StylePriority.UsePadding = false;
            xrTableCell3.Text = "xrTableCell1";
            xrTableCell3.Weight = 1.0684865920988513D;
            //
            // xrTableCell4
            //
            xrTableCell4.Borders = BorderSide.Left | BorderSide.Bottom;
            xrTableCell4.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "sumSum([Quantity])")});
            xrTableCell4.Multiline = true;
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell4.StylePriority.UseBorders = false;
            xrTableCell4.StylePriority.UsePadding = false;
            xrTableCell4.StylePriority.UseTextAlignment = false;
            xrSummary3.Running = SummaryRunning.Group;
            xrTableCell4.Summary = xrSummary3;
            xrTableCell4.Text = "xrTableCell2";
            xrTableCell4.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell4.Weight = 0.39461440508728984D;
            //
            // labelGroupSale
            //
            labelGroupSale.Borders = BorderSide.Left | BorderSide.Bottom;
            labelGroupSale.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "sumSum([Total] - [DiscountTotal] + [AddOnTotal])")});
            labelGroupSale.Multiline = true;
            labelGroupSale.Name = "labelGroupSale";
            labelGroupSale.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            labelGroupSale.StylePriority.UseBorders = false;
            labelGroupSale.StylePriority.UsePadding = false;
            labelGroupSale.StylePriority.UseTextAlignment = false;
            xrSummary4.Running = SummaryRunning.Group;
            labelGroupSale.Summary = xrSummary4;
            labelGroupSale.Text = "labelGroupSale";
            labelGroupSale.TextAlignment = TextAlignment.MiddleRight;
            labelGroupSale.TextFormatString = "{0:c}";
            labelGroupSale.Weight = 0.5925944355680459D;
            //
            // PrintedBy
            //
            PrintedBy.Description = "PrintedBy";
            PrintedBy.Name = "PrintedBy";
            PrintedBy.Visible = false;
            //
            // groupHeaderBand1
            //
            groupHeaderBand1.Controls.AddRange(new XRControl[] {
                xrTable4});
            groupHeaderBand1.GroupFields.AddRange(new GroupField[] {
                new GroupField("Product.Category.Name", XRColumnSortOrder.Ascending)});
            groupHeaderBand1.HeightF = 25F;
            groupHeaderBand1.Name = "groupHeaderBand1";
            //
            // labelGroupSalePercentage
            //
            labelGroupSalePercentage.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            labelGroupSalePercentage.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "")});
            labelGroupSalePercentage.Multiline = true;
            labelGroupSalePercentage.Name = "labelGroupSalePercentage";
            labelGroupSalePercentage.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            labelGroupSalePercentage.StylePriority.UseBorders = false;
            labelGroupSalePercentage.StylePriority.UsePadding = false;
            labelGroupSalePercentage.StylePriority.UseTextAlignment = false;
            labelGroupSalePercentage.TextAlignment = TextAlignment.MiddleCenter;
            labelGroupSalePercentage.Weight = 0.29620835133496826D;
            labelGroupSalePercentage.BeforePrint += new PrintEventHandler(labelGroupSalePercentage_BeforePrint);
            //
            // rptSaleByCategoryReport
            //
            Bands.AddRange(new Band[] {
                TopMargin,
                BottomMargin,
                Detail,
                ReportHeader,
                ReportFooter,
                groupHeaderBand1});
            CalculatedFields.AddRange(new CalculatedField[] {
                TotalSale,
                Vat,
                NetSale});
            ComponentStorage.AddRange(new IComponent[] {
                jsonDataSource2});
            DataSource = jsonDataSource2;
            Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Margins = new Margins(0, 2, 0, 42);
            PageWidth = 320;
            PaperKind = PaperKind.Custom;
            Parameters.AddRange(new Parameter[] {
                StoreName,
                PhoneNumber,
                Address,
                FromDate,
                ToDate,
                StoreLogo,
                PrintedBy});
            TextAlignment = TextAlignment.MiddleLeft;
            Version = "21.1";
            ((ISupportInitialize)xrTable2).EndInit();
            ((ISupportInitialize)xrTable3).EndInit();
            ((ISupportInitialize)xrTable4).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
