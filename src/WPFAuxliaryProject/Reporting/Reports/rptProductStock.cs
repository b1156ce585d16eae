/*
 * Defines a DevExpress report that prints a narrow stock list of products, on custom paper 320
 * units wide, from a JSON data source embedded as a resource. Rows are grouped by category name in
 * ascending order. Each detail row shows the product name, stock, average cost, and stock times
 * average cost. The footer holds report-wide totals. The header prints either the store logo or
 * the store name, and two BeforePrint handlers choose between them using the StoreLogo parameter.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.DataAccess.Json;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace WPFAuxliaryProject.Reporting.Reports
{
    public class rptProductStock : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.Parameters.Parameter StoreName;
        private DevExpress.XtraReports.Parameters.Parameter PhoneNumber;
        private DevExpress.XtraReports.Parameters.Parameter Address;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.CalculatedField TotalSale;
        private DevExpress.XtraReports.UI.CalculatedField Vat;
        private DevExpress.XtraReports.UI.CalculatedField NetSale;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.Parameters.Parameter StoreLogo;
        private DevExpress.XtraReports.UI.XRPictureBox pictureBoxStoreLogo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell labelTotalSale;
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
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.DataAccess.Json.JsonDataSource jsonDataSource1;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;

        /// <summary>
        /// Holds the latest result of labelGroupSale's summary. It is updated on each summary row
        /// change and set back to zero when that summary resets.
        /// </summary>
        double groupTotal = 0;

        public rptProductStock()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the logo when the StoreLogo parameter is null or its text is empty, so no blank
        /// picture box prints in the header.
        /// </summary>
        private void pictureBoxStoreLogo_BeforePrint(object sender, PrintEventArgs e)
        {
            if (Parameters["StoreLogo"].Value == null || Parameters["StoreLogo"].Value.ToString() == "")
            {
                pictureBoxStoreLogo.Visible = false;
            }
        }

        /// <summary>
        /// Uses the opposite test to the logo handler, so exactly one of logo or name prints. For
        /// example, a StoreLogo of "" hides the picture and lets this label print ?StoreName.
        /// </summary>
        private void xrLabel2_BeforePrint(object sender, PrintEventArgs e)
        {
            if (Parameters["StoreLogo"].Value != null && (Parameters["StoreLogo"].Value.ToString() != ""))
            {
                e.Cancel = true;
            }
        }

        private void labelGroupSalePercentage_BeforePrint(object sender, PrintEventArgs e)
        {
           
        }

        private void groupHeaderBand1_BeforePrint(object sender, PrintEventArgs e)
        {
            
        }

        private void labelGroupSale_SummaryRowChanged(object sender, EventArgs e)
        {
            groupTotal = Convert.ToDouble(labelGroupSale.Summary.GetResult());
        }

        private void labelGroupSale_SummaryReset(object sender, EventArgs e)
        {
            groupTotal = 0;
        }

        /// <summary>
        /// jsonDataSource1 was created into components, so disposing the container also releases
        /// the data source before the base report is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the bands, binds cells through expressions, and sets the JSON schema: a root
        /// array of products with a nested Category object. The footer summaries run over the whole
        /// report, so sumSum adds every row rather than one group. For example, rows with Stock 3,
        /// AvgCost 2.5 and Stock 4, AvgCost 1 show values 7.5 and 4, and a footer total of 11.5.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            XRSummary stockSummary = new XRSummary();
            XRSummary valueSummary = new XRSummary();
            CustomJsonSource customJsonSource1 = new CustomJsonSource();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(rptProductStock));
            JsonSchemaNode rootNode = new JsonSchemaNode("root", true, JsonNodeType.Array);
            JsonSchemaNode idNode = new JsonSchemaNode("Id", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode avgCostNode = new JsonSchemaNode("AvgCost", true, JsonNodeType.Property, typeof(double?));
            JsonSchemaNode freeToppingsNode = new JsonSchemaNode("FreeToppings", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode nameNode = new JsonSchemaNode("Name", true, JsonNodeType.Property, typeof(string));
            JsonSchemaNode categoryIdNode = new JsonSchemaNode("CategoryId", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode categoryNode = new JsonSchemaNode("Category", true);
            JsonSchemaNode categoryIdChildNode = new JsonSchemaNode("Id", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode categoryNameNode = new JsonSchemaNode("Name", true, JsonNodeType.Property, typeof(string));
            JsonSchemaNode categoryPositionNode = new JsonSchemaNode("Position", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode categoryPrinterNameNode = new JsonSchemaNode("PrinterName", true, JsonNodeType.Property, typeof(string));
            JsonSchemaNode categoryIsPrinterNode = new JsonSchemaNode("IsPrinter", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode categorySortNode = new JsonSchemaNode("CategorySort", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode categoryMenuIdNode = new JsonSchemaNode("MenuId", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode categoryMenuNode = new JsonSchemaNode("Menu", true, JsonNodeType.Property, typeof(object));
            JsonSchemaNode categoryCourseIdNode = new JsonSchemaNode("CourseId", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode categoryCourseNode = new JsonSchemaNode("Course", true, JsonNodeType.Property, typeof(object));
            JsonSchemaNode categoryIsCourseNode = new JsonSchemaNode("IsCourse", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode categorySecondPrinterNameNode = new JsonSchemaNode("SecondPrinterName", true, JsonNodeType.Property, typeof(string));
            JsonSchemaNode categoryAutoAddOnNode = new JsonSchemaNode("AutoAddOn", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode categoryLinkableNode = new JsonSchemaNode("Linkable", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode categoryIsSecondPrinterNode = new JsonSchemaNode("IsSecondPrinter", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode categoryIsKitchenPrintNode = new JsonSchemaNode("IsKitchenPrint", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode categoryStatusNode = new JsonSchemaNode("Status", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode categoryHasOptionsNode = new JsonSchemaNode("HasOptions", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode categoryOptionsNode = new JsonSchemaNode("CategoryOptions", true, JsonNodeType.Array, typeof(object[]));
            JsonSchemaNode categoryLabelPrinterNode = new JsonSchemaNode("LabelPrinter", true, JsonNodeType.Property, typeof(object));
            JsonSchemaNode categoryIsLabelPrinterNode = new JsonSchemaNode("IsLabelPrinter", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode categoryProductTileSizeNode = new JsonSchemaNode("ProductTileSize", true, JsonNodeType.Property, typeof(double?));
            JsonSchemaNode categoryKitchenFontColorNode = new JsonSchemaNode("KitchenFontColor", true, JsonNodeType.Property, typeof(string));
            JsonSchemaNode categoryProductTileFontNode = new JsonSchemaNode("ProductTileFont", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode categoryProductTileWidthNode = new JsonSchemaNode("ProductTileWidth", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode categoryProductTileHeightNode = new JsonSchemaNode("ProductTileHeight", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode categoryPrintOrderLabelNode = new JsonSchemaNode("PrintOrderLabel", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode categoryImageIdNode = new JsonSchemaNode("CategoryImageId", true, JsonNodeType.Property, typeof(object));
            JsonSchemaNode categoryImageNode = new JsonSchemaNode("CategoryImage", true, JsonNodeType.Property, typeof(object));
            JsonSchemaNode categoryHasImageNode = new JsonSchemaNode("HasImage", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode categorySelfCheckoutImageIdNode = new JsonSchemaNode("ProductSelfCheckoutImageId", true, JsonNodeType.Property, typeof(object));
            JsonSchemaNode categorySelfCheckoutImageNode = new JsonSchemaNode("ProductSelfCheckoutImage", true, JsonNodeType.Property, typeof(object));
            JsonSchemaNode categoryHasSelfCheckoutImageNode = new JsonSchemaNode("HasSelfCheckoutImage", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode categoryTypeNode = new JsonSchemaNode("CategoryType", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode categoryIsSelectedNode = new JsonSchemaNode("IsSelected", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode categoryIsDeletedNode = new JsonSchemaNode("IsDeleted", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode isNameVisibleNode = new JsonSchemaNode("IsNameVisible", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode defaultPriceNode = new JsonSchemaNode("DefaultPrice", true, JsonNodeType.Property, typeof(double?));
            JsonSchemaNode eatInPriceNode = new JsonSchemaNode("EatInPrice", true, JsonNodeType.Property, typeof(double?));
            JsonSchemaNode collectionPriceNode = new JsonSchemaNode("CollectionPrice", true, JsonNodeType.Property, typeof(double?));
            JsonSchemaNode deliveryPriceNode = new JsonSchemaNode("DeliveryPrice", true, JsonNodeType.Property, typeof(double?));
            JsonSchemaNode backColorSmallNode = new JsonSchemaNode("BackColorSmall", true, JsonNodeType.Property, typeof(string));
            JsonSchemaNode fontColorSmallNode = new JsonSchemaNode("FontColorSmall", true, JsonNodeType.Property, typeof(string));
            JsonSchemaNode fontSizeSmallNode = new JsonSchemaNode("FontSizeSmall", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode isFullNode = new JsonSchemaNode("IsFull", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode barcodeNode = new JsonSchemaNode("Barcode", true, JsonNodeType.Property, typeof(object));
            JsonSchemaNode costPriceNode = new JsonSchemaNode("CostPrice", true, JsonNodeType.Property, typeof(double?));
            JsonSchemaNode isCustomTileSizeNode = new JsonSchemaNode("IsCustomTileSize", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode tileWidthSmallNode = new JsonSchemaNode("TileWidthSmall", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode tileHeightSmallNode = new JsonSchemaNode("TileHeightSmall", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode hasOptionsNode = new JsonSchemaNode("HasOptions", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode vatNode = new JsonSchemaNode("Vat", true, JsonNodeType.Property, typeof(double?));
            JsonSchemaNode stockNode = new JsonSchemaNode("Stock", true, JsonNodeType.Property, typeof(double?));
            JsonSchemaNode positionNode = new JsonSchemaNode("Position", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode isDescriptionVisibleNode = new JsonSchemaNode("IsDescriptionVisible", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode descriptionNode = new JsonSchemaNode("Description", true, JsonNodeType.Property, typeof(object));
            JsonSchemaNode printDescriptionOnLabelNode = new JsonSchemaNode("PrintDescriptionOnLabel", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode productOptionsNode = new JsonSchemaNode("ProductOptions", true, JsonNodeType.Array, typeof(object[]));
            JsonSchemaNode productImageIdNode = new JsonSchemaNode("ProductImageId", true, JsonNodeType.Property, typeof(object));
            JsonSchemaNode productImageNode = new JsonSchemaNode("ProductImage", true, JsonNodeType.Property, typeof(object));
            JsonSchemaNode hasImageNode = new JsonSchemaNode("HasImage", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode selfCheckoutImageIdNode = new JsonSchemaNode("ProductSelfCheckoutImageId", true, JsonNodeType.Property, typeof(object));
            JsonSchemaNode selfCheckoutImageNode = new JsonSchemaNode("ProductSelfCheckoutImage", true, JsonNodeType.Property, typeof(object));
            JsonSchemaNode hasSelfCheckoutImageNode = new JsonSchemaNode("HasSelfCheckoutImage", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode autoAddOnNode = new JsonSchemaNode("AutoAddOn", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode displayPriceNode = new JsonSchemaNode("DisplayPrice", true, JsonNodeType.Property, typeof(double?));
            JsonSchemaNode autoAddFreeAddOnsNode = new JsonSchemaNode("AutoAddFreeAddOns", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode isAutoToppingVisibleNode = new JsonSchemaNode("IsAutoToppingVisible", true, JsonNodeType.Property, typeof(bool?));
            JsonSchemaNode freeAddOnsNode = new JsonSchemaNode("FreeAddOns", true, JsonNodeType.Array, typeof(object[]));
            JsonSchemaNode barcodeNumberNode = new JsonSchemaNode("BarcodeNumber", true, JsonNodeType.Property, typeof(object));
            JsonSchemaNode productTypeNode = new JsonSchemaNode("ProductType", true, JsonNodeType.Property, typeof(long?));
            JsonSchemaNode isDeletedNode = new JsonSchemaNode("IsDeleted", true, JsonNodeType.Property, typeof(bool?));
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            Detail = new DetailBand();
            xrTable4 = new XRTable();
            xrTableRow4 = new XRTableRow();
            xrTableCell3 = new XRTableCell();
            xrTableCell4 = new XRTableCell();
            labelGroupSale = new XRTableCell();
            labelGroupSalePercentage = new XRTableCell();
            StoreName = new Parameter();
            PhoneNumber = new Parameter();
            Address = new Parameter();
            ReportHeader = new ReportHeaderBand();
            xrLabel3 = new XRLabel();
            pictureBoxStoreLogo = new XRPictureBox();
            xrLabel2 = new XRLabel();
            xrTable2 = new XRTable();
            xrTableRow2 = new XRTableRow();
            xrTableCell6 = new XRTableCell();
            xrTableCell8 = new XRTableCell();
            xrTableCell9 = new XRTableCell();
            xrTableCell10 = new XRTableCell();
            ReportFooter = new ReportFooterBand();
            xrLabel9 = new XRLabel();
            xrPageInfo4 = new XRPageInfo();
            xrLabel8 = new XRLabel();
            xrTable3 = new XRTable();
            xrTableRow3 = new XRTableRow();
            xrTableCell5 = new XRTableCell();
            xrTableCell7 = new XRTableCell();
            xrTableCell1 = new XRTableCell();
            labelTotalSale = new XRTableCell();
            TotalSale = new CalculatedField();
            Vat = new CalculatedField();
            NetSale = new CalculatedField();
            StoreLogo = new Parameter();
            PrintedBy = new Parameter();
            jsonDataSource1 = new JsonDataSource(components);
            groupHeaderBand2 = new GroupHeaderBand();
            xrLabel4 = new XRLabel();
            ((ISupportInitialize)xrTable4).BeginInit();
            ((ISupportInitialize)xrTable2).BeginInit();
            ((ISupportInitialize)xrTable3).BeginInit();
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
            Detail.Controls.AddRange(new XRControl[] { xrTable4 });
            Detail.HeightF = 25F;
            Detail.Name = "Detail";
            // 
            // xrTable4
            // 
            xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(9.251277F, 0F);
            xrTable4.Name = "xrTable4";
            xrTable4.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            xrTable4.Rows.AddRange(new XRTableRow[] { xrTableRow4 });
            xrTable4.SizeF = new SizeF(298F, 25F);
            // 
            // xrTableRow4
            // 
            xrTableRow4.Cells.AddRange(new XRTableCell[] { xrTableCell3, xrTableCell4, labelGroupSale, labelGroupSalePercentage });
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Weight = 1D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Borders = BorderSide.Left | BorderSide.Bottom;
            xrTableCell3.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Name]") });
            xrTableCell3.Font = new Font("Calibri", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell3.Multiline = true;
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell3.StylePriority.UseBorders = false;
            xrTableCell3.StylePriority.UseFont = false;
            xrTableCell3.StylePriority.UsePadding = false;
            xrTableCell3.Text = "xrTableCell1";
            xrTableCell3.Weight = 0.8793999262815704D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.Borders = BorderSide.Left | BorderSide.Bottom;
            xrTableCell4.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Stock]") });
            xrTableCell4.Font = new Font("Calibri", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell4.Multiline = true;
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell4.StylePriority.UseBorders = false;
            xrTableCell4.StylePriority.UseFont = false;
            xrTableCell4.StylePriority.UsePadding = false;
            xrTableCell4.StylePriority.UseTextAlignment = false;
            xrTableCell4.Text = "xrTableCell2";
            xrTableCell4.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell4.TextFormatString = "{0:c}";
            xrTableCell4.Weight = 0.5014895988068162D;
            // 
            // labelGroupSale
            // 
            labelGroupSale.Borders = BorderSide.Left | BorderSide.Bottom;
            labelGroupSale.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[AvgCost]") });
            labelGroupSale.Font = new Font("Calibri", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelGroupSale.Multiline = true;
            labelGroupSale.Name = "labelGroupSale";
            labelGroupSale.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            labelGroupSale.StylePriority.UseBorders = false;
            labelGroupSale.StylePriority.UseFont = false;
            labelGroupSale.StylePriority.UsePadding = false;
            labelGroupSale.StylePriority.UseTextAlignment = false;
            labelGroupSale.TextAlignment = TextAlignment.MiddleRight;
            labelGroupSale.TextFormatString = "{0:c}";
            labelGroupSale.Weight = 0.38856086982128263D;
            labelGroupSale.SummaryReset += new EventHandler(labelGroupSale_SummaryReset);
            labelGroupSale.SummaryRowChanged += new EventHandler(labelGroupSale_SummaryRowChanged);
            // 
            // labelGroupSalePercentage
            // 
            labelGroupSalePercentage.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            labelGroupSalePercentage.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Stock] * [AvgCost]") });
            labelGroupSalePercentage.Font = new Font("Calibri", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelGroupSalePercentage.Multiline = true;
            labelGroupSalePercentage.Name = "labelGroupSalePercentage";
            labelGroupSalePercentage.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            labelGroupSalePercentage.StylePriority.UseBorders = false;
            labelGroupSalePercentage.StylePriority.UseFont = false;
            labelGroupSalePercentage.StylePriority.UsePadding = false;
            labelGroupSalePercentage.StylePriority.UseTextAlignment = false;
            labelGroupSalePercentage.TextAlignment = TextAlignment.MiddleRight;
            labelGroupSalePercentage.TextFormatString = "{0:c}";
            labelGroupSalePercentage.Weight = 0.5824533891794862D;
            labelGroupSalePercentage.BeforePrint += new PrintEventHandler(labelGroupSalePercentage_BeforePrint);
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
            ReportHeader.Controls.AddRange(new XRControl[] { xrLabel3, pictureBoxStoreLogo, xrLabel2 });
            ReportHeader.HeightF = 129.784F;
            ReportHeader.Name = "ReportHeader";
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
            xrLabel3.Text = "Stock By Product";
            xrLabel3.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // pictureBoxStoreLogo
            // 
            pictureBoxStoreLogo.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "ImageSource", "?StoreLogo") });
            pictureBoxStoreLogo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            pictureBoxStoreLogo.Name = "pictureBoxStoreLogo";
            pictureBoxStoreLogo.SizeF = new SizeF(298F, 82.29166F);
            pictureBoxStoreLogo.Sizing = ImageSizeMode.StretchImage;
            pictureBoxStoreLogo.BeforePrint += new PrintEventHandler(pictureBoxStoreLogo_BeforePrint);
            // 
            // xrLabel2
            // 
            xrLabel2.CanShrink = true;
            xrLabel2.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "?StoreName") });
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
            // xrTable2
            // 
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(9.251277F, 33.41665F);
            xrTable2.Name = "xrTable2";
            xrTable2.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            xrTable2.Rows.AddRange(new XRTableRow[] { xrTableRow2 });
            xrTable2.SizeF = new SizeF(298F, 25F);
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new XRTableCell[] { xrTableCell6, xrTableCell8, xrTableCell9, xrTableCell10 });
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
            xrTableCell6.Text = "Product";
            xrTableCell6.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell6.Weight = 0.7470231799167834D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            xrTableCell8.Multiline = true;
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.StylePriority.UseBorders = false;
            xrTableCell8.StylePriority.UseTextAlignment = false;
            xrTableCell8.Text = "Stock";
            xrTableCell8.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell8.Weight = 0.4260002929118505D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            xrTableCell9.Multiline = true;
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.StylePriority.UseBorders = false;
            xrTableCell9.StylePriority.UseTextAlignment = false;
            xrTableCell9.Text = "Avg";
            xrTableCell9.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell9.Weight = 0.33007058623953334D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.Borders = BorderSide.All;
            xrTableCell10.Multiline = true;
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.StylePriority.UseBorders = false;
            xrTableCell10.StylePriority.UseTextAlignment = false;
            xrTableCell10.Text = "Value";
            xrTableCell10.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell10.Weight = 0.49477638135634594D;
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new XRControl[] { xrLabel9, xrPageInfo4, xrLabel8, xrTable3 });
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
            xrLabel8.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "?PrintedBy") });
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
            xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(9.251282F, 0F);
            xrTable3.Name = "xrTable3";
            xrTable3.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            xrTable3.Rows.AddRange(new XRTableRow[] { xrTableRow3 });
            xrTable3.SizeF = new SizeF(298F, 25F);
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new XRTableCell[] { xrTableCell5, xrTableCell7, xrTableCell1, labelTotalSale });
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
            xrTableCell5.Weight = 0.9536892238234024D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.Borders = BorderSide.Left | BorderSide.Bottom;
            xrTableCell7.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "sumSum([Stock])") });
            xrTableCell7.Font = new Font("Calibri", 8F, FontStyle.Bold);
            xrTableCell7.Multiline = true;
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell7.StylePriority.UseBorders = false;
            xrTableCell7.StylePriority.UseFont = false;
            xrTableCell7.StylePriority.UsePadding = false;
            xrTableCell7.StylePriority.UseTextAlignment = false;
            stockSummary.Running = SummaryRunning.Report;
            xrTableCell7.Summary = stockSummary;
            xrTableCell7.Text = "xrTableCell2";
            xrTableCell7.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell7.TextFormatString = "{0:c}";
            xrTableCell7.Weight = 0.54385451325808D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.Borders = BorderSide.Left | BorderSide.Bottom;
            xrTableCell1.Font = new Font("Calibri", 9.75F, FontStyle.Bold);
            xrTableCell1.Multiline = true;
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell1.StylePriority.UseBorders = false;
            xrTableCell1.StylePriority.UseFont = false;
            xrTableCell1.StylePriority.UsePadding = false;
            xrTableCell1.StylePriority.UseTextAlignment = false;
            xrTableCell1.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell1.Weight = 0.42138557571844715D;
            // 
            // labelTotalSale
            // 
            labelTotalSale.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            labelTotalSale.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "sumSum([Stock] * [AvgCost])") });
            labelTotalSale.Font = new Font("Calibri", 8F, FontStyle.Bold);
            labelTotalSale.Multiline = true;
            labelTotalSale.Name = "labelTotalSale";
            labelTotalSale.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            labelTotalSale.StylePriority.UseBorders = false;
            labelTotalSale.StylePriority.UseFont = false;
            labelTotalSale.StylePriority.UsePadding = false;
            labelTotalSale.StylePriority.UseTextAlignment = false;
            valueSummary.Running = SummaryRunning.Report;
            labelTotalSale.Summary = valueSummary;
            labelTotalSale.Text = "xrTableCell3";
            labelTotalSale.TextAlignment = TextAlignment.MiddleRight;
            labelTotalSale.TextFormatString = "{0:c}";
            labelTotalSale.Weight = 0.6316577135079897D;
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
            // StoreLogo
            // 
            StoreLogo.Description = "StoreLogo";
            StoreLogo.Name = "StoreLogo";
            // 
            // PrintedBy
            // 
            PrintedBy.Description = "PrintedBy";
            PrintedBy.Name = "PrintedBy";
            PrintedBy.Visible = false;
            // 
            // jsonDataSource1
            // 
            jsonDataSource1.ConnectionName = null;
            customJsonSource1.Json = resources.GetString("customJsonSource1.Json");
            jsonDataSource1.JsonSource = customJsonSource1;
            jsonDataSource1.Name = "jsonDataSource1";
            categoryNode.Nodes.Add(categoryIdChildNode);
            categoryNode.Nodes.Add(categoryNameNode);
            categoryNode.Nodes.Add(categoryPositionNode);
            categoryNode.Nodes.Add(categoryPrinterNameNode);
            categoryNode.Nodes.Add(categoryIsPrinterNode);
            categoryNode.Nodes.Add(categorySortNode);
            categoryNode.Nodes.Add(categoryMenuIdNode);
            categoryNode.Nodes.Add(categoryMenuNode);
            categoryNode.Nodes.Add(categoryCourseIdNode);
            categoryNode.Nodes.Add(categoryCourseNode);
            categoryNode.Nodes.Add(categoryIsCourseNode);
            categoryNode.Nodes.Add(categorySecondPrinterNameNode);
            categoryNode.Nodes.Add(categoryAutoAddOnNode);
            categoryNode.Nodes.Add(categoryLinkableNode);
            categoryNode.Nodes.Add(categoryIsSecondPrinterNode);
            categoryNode.Nodes.Add(categoryIsKitchenPrintNode);
            categoryNode.Nodes.Add(categoryStatusNode);
            categoryNode.Nodes.Add(categoryHasOptionsNode);
            categoryNode.Nodes.Add(categoryOptionsNode);
            categoryNode.Nodes.Add(categoryLabelPrinterNode);
            categoryNode.Nodes.Add(categoryIsLabelPrinterNode);
            categoryNode.Nodes.Add(categoryProductTileSizeNode);
            categoryNode.Nodes.Add(categoryKitchenFontColorNode);
            categoryNode.Nodes.Add(categoryProductTileFontNode);
            categoryNode.Nodes.Add(categoryProductTileWidthNode);
            categoryNode.Nodes.Add(categoryProductTileHeightNode);
            categoryNode.Nodes.Add(categoryPrintOrderLabelNode);
            categoryNode.Nodes.Add(categoryImageIdNode);
            categoryNode.Nodes.Add(categoryImageNode);
            categoryNode.Nodes.Add(categoryHasImageNode);
            categoryNode.Nodes.Add(categorySelfCheckoutImageIdNode);
            categoryNode.Nodes.Add(categorySelfCheckoutImageNode);
            categoryNode.Nodes.Add(categoryHasSelfCheckoutImageNode);
            categoryNode.Nodes.Add(categoryTypeNode);
            categoryNode.Nodes.Add(categoryIsSelectedNode);
            categoryNode.Nodes.Add(categoryIsDeletedNode);
            rootNode.Nodes.Add(idNode);
            rootNode.Nodes.Add(avgCostNode);
            rootNode.Nodes.Add(freeToppingsNode);
            rootNode.Nodes.Add(nameNode);
            rootNode.Nodes.Add(categoryIdNode);
            rootNode.Nodes.Add(categoryNode);
            rootNode.Nodes.Add(isNameVisibleNode);
            rootNode.Nodes.Add(defaultPriceNode);
            rootNode.Nodes.Add(eatInPriceNode);
            rootNode.Nodes.Add(collectionPriceNode);
            rootNode.Nodes.Add(deliveryPriceNode);
            rootNode.Nodes.Add(backColorSmallNode);
            rootNode.Nodes.Add(fontColorSmallNode);
            rootNode.Nodes.Add(fontSizeSmallNode);
            rootNode.Nodes.Add(isFullNode);
            rootNode.Nodes.Add(barcodeNode);
            rootNode.Nodes.Add(costPriceNode);
            rootNode.Nodes.Add(isCustomTileSizeNode);
            rootNode.Nodes.Add(tileWidthSmallNode);
            rootNode.Nodes.Add(tileHeightSmallNode);
            rootNode.Nodes.Add(hasOptionsNode);
            rootNode.Nodes.Add(vatNode);
            rootNode.Nodes.Add(stockNode);
            rootNode.Nodes.Add(positionNode);
            rootNode.Nodes.Add(isDescriptionVisibleNode);
            rootNode.Nodes.Add(descriptionNode);
            rootNode.Nodes.Add(printDescriptionOnLabelNode);
            rootNode.Nodes.Add(productOptionsNode);
            rootNode.Nodes.Add(productImageIdNode);
            rootNode.Nodes.Add(productImageNode);
            rootNode.Nodes.Add(hasImageNode);
            rootNode.Nodes.Add(selfCheckoutImageIdNode);
            rootNode.Nodes.Add(selfCheckoutImageNode);
            rootNode.Nodes.Add(hasSelfCheckoutImageNode);
            rootNode.Nodes.Add(autoAddOnNode);
            rootNode.Nodes.Add(displayPriceNode);
            rootNode.Nodes.Add(autoAddFreeAddOnsNode);
            rootNode.Nodes.Add(isAutoToppingVisibleNode);
            rootNode.Nodes.Add(freeAddOnsNode);
            rootNode.Nodes.Add(barcodeNumberNode);
            rootNode.Nodes.Add(productTypeNode);
            rootNode.Nodes.Add(isDeletedNode);
            jsonDataSource1.Schema = rootNode;
            // 
            // groupHeaderBand2
            // 
            groupHeaderBand2.Controls.AddRange(new XRControl[] { xrTable2, xrLabel4 });
            groupHeaderBand2.GroupFields.AddRange(new GroupField[] { new GroupField("Category.Name", XRColumnSortOrder.Ascending) });
            groupHeaderBand2.HeightF = 58.41665F;
            groupHeaderBand2.Name = "groupHeaderBand2";
            // 
            // xrLabel4
            // 
            xrLabel4.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Category].[Name]") });
            xrLabel4.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(10.0001F, 0F);
            xrLabel4.Multiline = true;
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new SizeF(297.2512F, 33.41666F);
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.Text = "xrLabel4";
            // 
            // rptProductStock
            // 
            Bands.AddRange(new Band[] { TopMargin, BottomMargin, Detail, ReportHeader, ReportFooter, groupHeaderBand2 });
            CalculatedFields.AddRange(new CalculatedField[] { TotalSale, Vat, NetSale });
            ComponentStorage.AddRange(new IComponent[] { jsonDataSource1 });
            DataSource = jsonDataSource1;
            Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Margins = new Margins(0, 2, 0, 42);
            PageWidth = 320;
            PaperKind = PaperKind.Custom;
            Parameters.AddRange(new Parameter[] { StoreName, PhoneNumber, Address, StoreLogo, PrintedBy });
            TextAlignment = TextAlignment.MiddleLeft;
            Version = "21.1";
            ((ISupportInitialize)xrTable4).EndInit();
            ((ISupportInitialize)xrTable2).EndInit();
            ((ISupportInitialize)xrTable3).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
