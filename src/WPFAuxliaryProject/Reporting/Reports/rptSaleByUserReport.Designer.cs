using DevExpress.DataAccess.Json;

namespace WPFAuxliaryProject.Reporting.Reports
{
    partial class rptSaleByUserReport
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraReports.UI.XRSummary totalSaleSummary = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.DataAccess.Json.CustomJsonSource customJsonSource = new DevExpress.DataAccess.Json.CustomJsonSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptSaleByUserReport));
            JsonSchemaNode rootNode = new JsonSchemaNode("root", true, JsonNodeType.Array);
            JsonSchemaNode orderDetailGroupsNode = new JsonSchemaNode("OrderDetailGroups", true, JsonNodeType.Array);
            JsonSchemaNode orderDetailsNode = new JsonSchemaNode("OrderDetails", true, JsonNodeType.Array);
            JsonSchemaNode productNode = new JsonSchemaNode("Product", true);
            JsonSchemaNode productCategoryNode = new JsonSchemaNode("Category", true);
            JsonSchemaNode orderAddOnsNode = new JsonSchemaNode("OrderAddOns", true, JsonNodeType.Array);
            JsonSchemaNode addOnNode = new JsonSchemaNode("AddOn", true);
            JsonSchemaNode addOnCategoryNode = new JsonSchemaNode("Category", true);
            JsonSchemaNode addOnTypeNode = new JsonSchemaNode("AddOnType", true);
            JsonSchemaNode orderPaymentsNode = new JsonSchemaNode("OrderPayments", true, JsonNodeType.Array);
            JsonSchemaNode paymentTypeNode = new JsonSchemaNode("PaymentType", true);
            JsonSchemaNode userNode = new JsonSchemaNode("User", true);
            DevExpress.XtraReports.UI.XRSummary groupSaleSummary = new DevExpress.XtraReports.UI.XRSummary();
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
            this.labelTotalSale = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.labelGroupSale = new DevExpress.XtraReports.UI.XRTableCell();
            this.labelGroupSalePercentage = new DevExpress.XtraReports.UI.XRTableCell();
            this.PrintedBy = new DevExpress.XtraReports.Parameters.Parameter();
            this.groupHeaderBand2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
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
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 190.1041F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(298.0001F, 25.00002F);
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell6,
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
            this.xrTableCell6.Text = "User";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell6.Weight = 0.9076463234636849D;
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
            this.xrTableCell9.Weight = 0.5033908694150365D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell10.Multiline = true;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StylePriority.UseBorders = false;
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.Text = "Ratio";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell10.Weight = 0.2516200911415824D;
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
            this.xrLabel3.Text = "Sales By Staff";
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
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(69.06319F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable3.SizeF = new System.Drawing.SizeF(238.188F, 25F);
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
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
            this.xrTableCell5.Weight = 0.7034699579186137D;
            // 
            // labelTotalSale
            // 
            this.labelTotalSale.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.labelTotalSale.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Total])")});
            this.labelTotalSale.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelTotalSale.Multiline = true;
            this.labelTotalSale.Name = "labelTotalSale";
            this.labelTotalSale.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.labelTotalSale.StylePriority.UseBorders = false;
            this.labelTotalSale.StylePriority.UseFont = false;
            this.labelTotalSale.StylePriority.UsePadding = false;
            this.labelTotalSale.StylePriority.UseTextAlignment = false;
            totalSaleSummary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.labelTotalSale.Summary = totalSaleSummary;
            this.labelTotalSale.Text = "xrTableCell3";
            this.labelTotalSale.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.labelTotalSale.TextFormatString = "{0:c}";
            this.labelTotalSale.Weight = 0.6125467904455587D;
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
            this.xrTableCell12.Weight = 0.30109650833997714D;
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
            customJsonSource.Json = resources.GetString("customJsonSource1.Json");
            this.jsonDataSource2.JsonSource = customJsonSource;
            this.jsonDataSource2.Name = "jsonDataSource2";
            productCategoryNode.Nodes.Add(new JsonSchemaNode("Id", true, JsonNodeType.Property, typeof(long?)));
            productCategoryNode.Nodes.Add(new JsonSchemaNode("Name", true, JsonNodeType.Property, typeof(string)));
            productCategoryNode.Nodes.Add(new JsonSchemaNode("Position", true, JsonNodeType.Property, typeof(long?)));
            productCategoryNode.Nodes.Add(new JsonSchemaNode("PrinterName", true, JsonNodeType.Property, typeof(string)));
            productCategoryNode.Nodes.Add(new JsonSchemaNode("CategorySort", true, JsonNodeType.Property, typeof(long?)));
            productCategoryNode.Nodes.Add(new JsonSchemaNode("MenuId", true, JsonNodeType.Property, typeof(long?)));
            productCategoryNode.Nodes.Add(new JsonSchemaNode("Menu", true, JsonNodeType.Property, typeof(object)));
            productCategoryNode.Nodes.Add(new JsonSchemaNode("SecondPrinterName", true, JsonNodeType.Property, typeof(object)));
            productCategoryNode.Nodes.Add(new JsonSchemaNode("AutoAddOn", true, JsonNodeType.Property, typeof(bool?)));
            productCategoryNode.Nodes.Add(new JsonSchemaNode("Linkable", true, JsonNodeType.Property, typeof(bool?)));
            productCategoryNode.Nodes.Add(new JsonSchemaNode("IsSecondPrinter", true, JsonNodeType.Property, typeof(bool?)));
            productCategoryNode.Nodes.Add(new JsonSchemaNode("IsKitchenPrint", true, JsonNodeType.Property, typeof(bool?)));
            productCategoryNode.Nodes.Add(new JsonSchemaNode("Status", true, JsonNodeType.Property, typeof(bool?)));
            productCategoryNode.Nodes.Add(new JsonSchemaNode("HasOptions", true, JsonNodeType.Property, typeof(bool?)));
            productCategoryNode.Nodes.Add(new JsonSchemaNode("CategoryOptions", true, JsonNodeType.Array, typeof(object[])));
            productCategoryNode.Nodes.Add(new JsonSchemaNode("ProductTileSize", true, JsonNodeType.Property, typeof(double?)));
            productCategoryNode.Nodes.Add(new JsonSchemaNode("ProductTileFont", true, JsonNodeType.Property, typeof(double?)));
            productCategoryNode.Nodes.Add(new JsonSchemaNode("ProductTileWidth", true, JsonNodeType.Property, typeof(long?)));
            productCategoryNode.Nodes.Add(new JsonSchemaNode("ProductTileHeight", true, JsonNodeType.Property, typeof(long?)));
            productCategoryNode.Nodes.Add(new JsonSchemaNode("IsDeleted", true, JsonNodeType.Property, typeof(bool?)));
            productNode.Nodes.Add(new JsonSchemaNode("Id", true, JsonNodeType.Property, typeof(long?)));
            productNode.Nodes.Add(new JsonSchemaNode("Name", true, JsonNodeType.Property, typeof(string)));
            productNode.Nodes.Add(new JsonSchemaNode("CategoryId", true, JsonNodeType.Property, typeof(long?)));
            productNode.Nodes.Add(productCategoryNode);
            productNode.Nodes.Add(new JsonSchemaNode("IsNameVisible", true, JsonNodeType.Property, typeof(bool?)));
            productNode.Nodes.Add(new JsonSchemaNode("DefaultPrice", true, JsonNodeType.Property, typeof(double?)));
            productNode.Nodes.Add(new JsonSchemaNode("EatInPrice", true, JsonNodeType.Property, typeof(double?)));
            productNode.Nodes.Add(new JsonSchemaNode("CollectionPrice", true, JsonNodeType.Property, typeof(double?)));
            productNode.Nodes.Add(new JsonSchemaNode("DeliveryPrice", true, JsonNodeType.Property, typeof(double?)));
            productNode.Nodes.Add(new JsonSchemaNode("BackColorSmall", true, JsonNodeType.Property, typeof(string)));
            productNode.Nodes.Add(new JsonSchemaNode("FontColorSmall", true, JsonNodeType.Property, typeof(string)));
            productNode.Nodes.Add(new JsonSchemaNode("FontSizeSmall", true, JsonNodeType.Property, typeof(long?)));
            productNode.Nodes.Add(new JsonSchemaNode("IsFull", true, JsonNodeType.Property, typeof(bool?)));
            productNode.Nodes.Add(new JsonSchemaNode("Barcode", true, JsonNodeType.Property, typeof(object)));
            productNode.Nodes.Add(new JsonSchemaNode("CostPrice", true, JsonNodeType.Property, typeof(double?)));
            productNode.Nodes.Add(new JsonSchemaNode("IsCustomTileSize", true, JsonNodeType.Property, typeof(bool?)));
            productNode.Nodes.Add(new JsonSchemaNode("TileWidthSmall", true, JsonNodeType.Property, typeof(long?)));
            productNode.Nodes.Add(new JsonSchemaNode("TileHeightSmall", true, JsonNodeType.Property, typeof(long?)));
            productNode.Nodes.Add(new JsonSchemaNode("HasOptions", true, JsonNodeType.Property, typeof(bool?)));
            productNode.Nodes.Add(new JsonSchemaNode("Vat", true, JsonNodeType.Property, typeof(double?)));
            productNode.Nodes.Add(new JsonSchemaNode("Stock", true, JsonNodeType.Property, typeof(double?)));
            productNode.Nodes.Add(new JsonSchemaNode("Position", true, JsonNodeType.Property, typeof(long?)));
            productNode.Nodes.Add(new JsonSchemaNode("IsDescriptionVisible", true, JsonNodeType.Property, typeof(bool?)));
            productNode.Nodes.Add(new JsonSchemaNode("Description", true, JsonNodeType.Property, typeof(object)));
            productNode.Nodes.Add(new JsonSchemaNode("PrintDescriptionOnLabel", true, JsonNodeType.Property, typeof(bool?)));
            productNode.Nodes.Add(new JsonSchemaNode("ProductOptions", true, JsonNodeType.Array, typeof(object[])));
            productNode.Nodes.Add(new JsonSchemaNode("ProductImageId", true, JsonNodeType.Property, typeof(object)));
            productNode.Nodes.Add(new JsonSchemaNode("ProductImage", true, JsonNodeType.Property, typeof(object)));
            productNode.Nodes.Add(new JsonSchemaNode("HasImage", true, JsonNodeType.Property, typeof(bool?)));
            productNode.Nodes.Add(new JsonSchemaNode("AutoAddOn", true, JsonNodeType.Property, typeof(bool?)));
            productNode.Nodes.Add(new JsonSchemaNode("DisplayPrice", true, JsonNodeType.Property, typeof(double?)));
            productNode.Nodes.Add(new JsonSchemaNode("AutoAddFreeAddOns", true, JsonNodeType.Property, typeof(bool?)));
            productNode.Nodes.Add(new JsonSchemaNode("FreeAddOns", true, JsonNodeType.Array, typeof(object[])));
            productNode.Nodes.Add(new JsonSchemaNode("IsDeleted", true, JsonNodeType.Property, typeof(bool?)));
            addOnCategoryNode.Nodes.Add(new JsonSchemaNode("Id", true, JsonNodeType.Property, typeof(long?)));
            addOnCategoryNode.Nodes.Add(new JsonSchemaNode("Name", true, JsonNodeType.Property, typeof(string)));
            addOnCategoryNode.Nodes.Add(new JsonSchemaNode("Position", true, JsonNodeType.Property, typeof(long?)));
            addOnCategoryNode.Nodes.Add(new JsonSchemaNode("PrinterName", true, JsonNodeType.Property, typeof(string)));
            addOnCategoryNode.Nodes.Add(new JsonSchemaNode("CategorySort", true, JsonNodeType.Property, typeof(long?)));
            addOnCategoryNode.Nodes.Add(new JsonSchemaNode("MenuId", true, JsonNodeType.Property, typeof(long?)));
            addOnCategoryNode.Nodes.Add(new JsonSchemaNode("Menu", true, JsonNodeType.Property, typeof(object)));
            addOnCategoryNode.Nodes.Add(new JsonSchemaNode("SecondPrinterName", true, JsonNodeType.Property, typeof(object)));
            addOnCategoryNode.Nodes.Add(new JsonSchemaNode("AutoAddOn", true, JsonNodeType.Property, typeof(bool?)));
            addOnCategoryNode.Nodes.Add(new JsonSchemaNode("Linkable", true, JsonNodeType.Property, typeof(bool?)));
            addOnCategoryNode.Nodes.Add(new JsonSchemaNode("IsSecondPrinter", true, JsonNodeType.Property, typeof(bool?)));
            addOnCategoryNode.Nodes.Add(new JsonSchemaNode("IsKitchenPrint", true, JsonNodeType.Property, typeof(bool?)));
            addOnCategoryNode.Nodes.Add(new JsonSchemaNode("Status", true, JsonNodeType.Property, typeof(bool?)));
            addOnCategoryNode.Nodes.Add(new JsonSchemaNode("HasOptions", true, JsonNodeType.Property, typeof(bool?)));
            addOnCategoryNode.Nodes.Add(new JsonSchemaNode("CategoryOptions", true, JsonNodeType.Array, typeof(object[])));
            addOnCategoryNode.Nodes.Add(new JsonSchemaNode("ProductTileSize", true, JsonNodeType.Property, typeof(double?)));
            addOnCategoryNode.Nodes.Add(new JsonSchemaNode("ProductTileFont", true, JsonNodeType.Property, typeof(double?)));
            addOnCategoryNode.Nodes.Add(new JsonSchemaNode("ProductTileWidth", true, JsonNodeType.Property, typeof(long?)));
            addOnCategoryNode.Nodes.Add(new JsonSchemaNode("ProductTileHeight", true, JsonNodeType.Property, typeof(long?)));
            addOnCategoryNode.Nodes.Add(new JsonSchemaNode("IsDeleted", true, JsonNodeType.Property, typeof(bool?)));
            addOnTypeNode.Nodes.Add(new JsonSchemaNode("Id", true, JsonNodeType.Property, typeof(long?)));
            addOnTypeNode.Nodes.Add(new JsonSchemaNode("Name", true, JsonNodeType.Property, typeof(string)));
            addOnTypeNode.Nodes.Add(new JsonSchemaNode("AddOnTypeEnum", true, JsonNodeType.Property, typeof(long?)));
            addOnTypeNode.Nodes.Add(new JsonSchemaNode("AllowMultiSelect", true, JsonNodeType.Property, typeof(bool?)));
            addOnTypeNode.Nodes.Add(new JsonSchemaNode("IsDeleted", true, JsonNodeType.Property, typeof(bool?)));
            addOnNode.Nodes.Add(new JsonSchemaNode("Id", true, JsonNodeType.Property, typeof(long?)));
            addOnNode.Nodes.Add(new JsonSchemaNode("Name", true, JsonNodeType.Property, typeof(string)));
            addOnNode.Nodes.Add(new JsonSchemaNode("CategoryId", true, JsonNodeType.Property, typeof(long?)));
            addOnNode.Nodes.Add(addOnCategoryNode);
            addOnNode.Nodes.Add(new JsonSchemaNode("DefaultPrice", true, JsonNodeType.Property, typeof(double?)));
            addOnNode.Nodes.Add(new JsonSchemaNode("EatInPrice", true, JsonNodeType.Property, typeof(double?)));
            addOnNode.Nodes.Add(new JsonSchemaNode("CollectionPrice", true, JsonNodeType.Property, typeof(double?)));
            addOnNode.Nodes.Add(new JsonSchemaNode("DeliveryPrice", true, JsonNodeType.Property, typeof(double?)));
            addOnNode.Nodes.Add(new JsonSchemaNode("BackColorSmall", true, JsonNodeType.Property, typeof(string)));
            addOnNode.Nodes.Add(new JsonSchemaNode("FontColorSmall", true, JsonNodeType.Property, typeof(string)));
            addOnNode.Nodes.Add(new JsonSchemaNode("FontSizeSmall", true, JsonNodeType.Property, typeof(long?)));
            addOnNode.Nodes.Add(new JsonSchemaNode("IsFull", true, JsonNodeType.Property, typeof(bool?)));
            addOnNode.Nodes.Add(new JsonSchemaNode("CostPrice", true, JsonNodeType.Property, typeof(double?)));
            addOnNode.Nodes.Add(new JsonSchemaNode("IsCustomTileSize", true, JsonNodeType.Property, typeof(bool?)));
            addOnNode.Nodes.Add(new JsonSchemaNode("TileWidthSmall", true, JsonNodeType.Property, typeof(long?)));
            addOnNode.Nodes.Add(new JsonSchemaNode("TileHeightSmall", true, JsonNodeType.Property, typeof(long?)));
            addOnNode.Nodes.Add(new JsonSchemaNode("HasOptions", true, JsonNodeType.Property, typeof(bool?)));
            addOnNode.Nodes.Add(new JsonSchemaNode("Vat", true, JsonNodeType.Property, typeof(double?)));
            addOnNode.Nodes.Add(new JsonSchemaNode("Position", true, JsonNodeType.Property, typeof(long?)));
            addOnNode.Nodes.Add(new JsonSchemaNode("AddOnOptions", true, JsonNodeType.Array, typeof(object[])));
            addOnNode.Nodes.Add(new JsonSchemaNode("AddOnTypeId", true, JsonNodeType.Property, typeof(long?)));
            addOnNode.Nodes.Add(addOnTypeNode);
            addOnNode.Nodes.Add(new JsonSchemaNode("AddOnTypeString", true, JsonNodeType.Property, typeof(string)));
            addOnNode.Nodes.Add(new JsonSchemaNode("IsTopping", true, JsonNodeType.Property, typeof(bool?)));
            addOnNode.Nodes.Add(new JsonSchemaNode("ChargePrice", true, JsonNodeType.Property, typeof(bool?)));
            addOnNode.Nodes.Add(new JsonSchemaNode("FreeQuantity", true, JsonNodeType.Property, typeof(long?)));
            addOnNode.Nodes.Add(new JsonSchemaNode("CustomQuantity", true, JsonNodeType.Property, typeof(double?)));
            addOnNode.Nodes.Add(new JsonSchemaNode("AutoApply", true, JsonNodeType.Property, typeof(bool?)));
            addOnNode.Nodes.Add(new JsonSchemaNode("IsAdded", true, JsonNodeType.Property, typeof(bool?)));
            addOnNode.Nodes.Add(new JsonSchemaNode("AddOnStatus", true, JsonNodeType.Property, typeof(long?)));
            addOnNode.Nodes.Add(new JsonSchemaNode("IsAddOnStatusVisible", true, JsonNodeType.Property, typeof(bool?)));
            addOnNode.Nodes.Add(new JsonSchemaNode("DisplayPrice", true, JsonNodeType.Property, typeof(double?)));
            addOnNode.Nodes.Add(new JsonSchemaNode("IsDeleted", true, JsonNodeType.Property, typeof(bool?)));
            orderAddOnsNode.Nodes.Add(new JsonSchemaNode("Id", true, JsonNodeType.Property, typeof(long?)));
            orderAddOnsNode.Nodes.Add(new JsonSchemaNode("AddOnId", true, JsonNodeType.Property, typeof(long?)));
            orderAddOnsNode.Nodes.Add(new JsonSchemaNode("Name", true, JsonNodeType.Property, typeof(object)));
            orderAddOnsNode.Nodes.Add(new JsonSchemaNode("Quantity", true, JsonNodeType.Property, typeof(double?)));
            orderAddOnsNode.Nodes.Add(new JsonSchemaNode("Price", true, JsonNodeType.Property, typeof(double?)));
            orderAddOnsNode.Nodes.Add(new JsonSchemaNode("Total", true, JsonNodeType.Property, typeof(double?)));
            orderAddOnsNode.Nodes.Add(new JsonSchemaNode("ActualPrice", true, JsonNodeType.Property, typeof(double?)));
            orderAddOnsNode.Nodes.Add(new JsonSchemaNode("AddOnStatus", true, JsonNodeType.Property, typeof(long?)));
            orderAddOnsNode.Nodes.Add(addOnNode);
            orderDetailsNode.Nodes.Add(new JsonSchemaNode("Id", true, JsonNodeType.Property, typeof(long?)));
            orderDetailsNode.Nodes.Add(new JsonSchemaNode("ProductId", true, JsonNodeType.Property, typeof(long?)));
            orderDetailsNode.Nodes.Add(productNode);
            orderDetailsNode.Nodes.Add(new JsonSchemaNode("Description", true, JsonNodeType.Property, typeof(string)));
            orderDetailsNode.Nodes.Add(new JsonSchemaNode("Quantity", true, JsonNodeType.Property, typeof(double?)));
            orderDetailsNode.Nodes.Add(new JsonSchemaNode("Price", true, JsonNodeType.Property, typeof(double?)));
            orderDetailsNode.Nodes.Add(new JsonSchemaNode("Vat", true, JsonNodeType.Property, typeof(double?)));
            orderDetailsNode.Nodes.Add(new JsonSchemaNode("VatTotal", true, JsonNodeType.Property, typeof(double?)));
            orderDetailsNode.Nodes.Add(new JsonSchemaNode("Total", true, JsonNodeType.Property, typeof(double?)));
            orderDetailsNode.Nodes.Add(new JsonSchemaNode("AddOnTotal", true, JsonNodeType.Property, typeof(double?)));
            orderDetailsNode.Nodes.Add(orderAddOnsNode);
            orderDetailsNode.Nodes.Add(new JsonSchemaNode("AddOnDetailString", true, JsonNodeType.Property, typeof(object)));
            orderDetailsNode.Nodes.Add(new JsonSchemaNode("ProductSize", true, JsonNodeType.Property, typeof(string)));
            orderDetailsNode.Nodes.Add(new JsonSchemaNode("TotalFreeAddOns", true, JsonNodeType.Property, typeof(long?)));
            orderDetailsNode.Nodes.Add(new JsonSchemaNode("IsDeleted", true, JsonNodeType.Property, typeof(bool?)));
            orderDetailGroupsNode.Nodes.Add(new JsonSchemaNode("Id", true, JsonNodeType.Property, typeof(long?)));
            orderDetailGroupsNode.Nodes.Add(new JsonSchemaNode("Name", true, JsonNodeType.Property, typeof(string)));
            orderDetailGroupsNode.Nodes.Add(new JsonSchemaNode("VatTotal", true, JsonNodeType.Property, typeof(double?)));
            orderDetailGroupsNode.Nodes.Add(new JsonSchemaNode("AddOnTotal", true, JsonNodeType.Property, typeof(double?)));
            orderDetailGroupsNode.Nodes.Add(new JsonSchemaNode("Total", true, JsonNodeType.Property, typeof(double?)));
            orderDetailGroupsNode.Nodes.Add(new JsonSchemaNode("IsMealDeal", true, JsonNodeType.Property, typeof(bool?)));
            orderDetailGroupsNode.Nodes.Add(new JsonSchemaNode("IsDeleted", true, JsonNodeType.Property, typeof(bool?)));
            orderDetailGroupsNode.Nodes.Add(orderDetailsNode);
            paymentTypeNode.Nodes.Add(new JsonSchemaNode("Id", true, JsonNodeType.Property, typeof(long?)));
            paymentTypeNode.Nodes.Add(new JsonSchemaNode("Name", true, JsonNodeType.Property, typeof(string)));
            paymentTypeNode.Nodes.Add(new JsonSchemaNode("IsFixed", true, JsonNodeType.Property, typeof(bool?)));
            paymentTypeNode.Nodes.Add(new JsonSchemaNode("Position", true, JsonNodeType.Property, typeof(long?)));
            paymentTypeNode.Nodes.Add(new JsonSchemaNode("IsActive", true, JsonNodeType.Property, typeof(bool?)));
            paymentTypeNode.Nodes.Add(new JsonSchemaNode("AutoOpenCashDrawer", true, JsonNodeType.Property, typeof(bool?)));
            paymentTypeNode.Nodes.Add(new JsonSchemaNode("PaymentTypeEnum", true, JsonNodeType.Property, typeof(long?)));
            paymentTypeNode.Nodes.Add(new JsonSchemaNode("IsDeleted", true, JsonNodeType.Property, typeof(bool?)));
            orderPaymentsNode.Nodes.Add(new JsonSchemaNode("Id", true, JsonNodeType.Property, typeof(long?)));
            orderPaymentsNode.Nodes.Add(new JsonSchemaNode("PaymentTypeId", true, JsonNodeType.Property, typeof(long?)));
            orderPaymentsNode.Nodes.Add(paymentTypeNode);
            orderPaymentsNode.Nodes.Add(new JsonSchemaNode("Amount", true, JsonNodeType.Property, typeof(double?)));
            userNode.Nodes.Add(new JsonSchemaNode("Id", true, JsonNodeType.Property, typeof(long?)));
            userNode.Nodes.Add(new JsonSchemaNode("Name", true, JsonNodeType.Property, typeof(string)));
            userNode.Nodes.Add(new JsonSchemaNode("Password", true, JsonNodeType.Property, typeof(string)));
            userNode.Nodes.Add(new JsonSchemaNode("RfId", true, JsonNodeType.Property, typeof(string)));
            userNode.Nodes.Add(new JsonSchemaNode("UserGroupId", true, JsonNodeType.Property, typeof(long?)));
            userNode.Nodes.Add(new JsonSchemaNode("UserGroup", true, JsonNodeType.Property, typeof(object)));
            userNode.Nodes.Add(new JsonSchemaNode("IsDefault", true, JsonNodeType.Property, typeof(bool?)));
            userNode.Nodes.Add(new JsonSchemaNode("DefaultName", true, JsonNodeType.Property, typeof(object)));
            userNode.Nodes.Add(new JsonSchemaNode("Address", true, JsonNodeType.Property, typeof(object)));
            userNode.Nodes.Add(new JsonSchemaNode("PhoneNo", true, JsonNodeType.Property, typeof(object)));
            userNode.Nodes.Add(new JsonSchemaNode("Email", true, JsonNodeType.Property, typeof(object)));
            userNode.Nodes.Add(new JsonSchemaNode("HourlyRate", true, JsonNodeType.Property, typeof(double?)));
            userNode.Nodes.Add(new JsonSchemaNode("NiNumber", true, JsonNodeType.Property, typeof(object)));
            userNode.Nodes.Add(new JsonSchemaNode("IsActive", true, JsonNodeType.Property, typeof(bool?)));
            userNode.Nodes.Add(new JsonSchemaNode("IsDeleted", true, JsonNodeType.Property, typeof(bool?)));
            rootNode.Nodes.Add(new JsonSchemaNode("Id", true, JsonNodeType.Property, typeof(long?)));
            rootNode.Nodes.Add(new JsonSchemaNode("OrderType", true, JsonNodeType.Property, typeof(long?)));
            rootNode.Nodes.Add(new JsonSchemaNode("OrderTypeString", true, JsonNodeType.Property, typeof(string)));
            rootNode.Nodes.Add(new JsonSchemaNode("CreationDate", true, JsonNodeType.Property, typeof(System.DateTime?)));
            rootNode.Nodes.Add(new JsonSchemaNode("VatTotal", true, JsonNodeType.Property, typeof(double?)));
            rootNode.Nodes.Add(new JsonSchemaNode("AddOnTotal", true, JsonNodeType.Property, typeof(double?)));
            rootNode.Nodes.Add(new JsonSchemaNode("Total", true, JsonNodeType.Property, typeof(double?)));
            rootNode.Nodes.Add(new JsonSchemaNode("DeliveryCharges", true, JsonNodeType.Property, typeof(double?)));
            rootNode.Nodes.Add(new JsonSchemaNode("Discount", true, JsonNodeType.Property, typeof(double?)));
            rootNode.Nodes.Add(new JsonSchemaNode("DeliverOn", true, JsonNodeType.Property, typeof(System.DateTime?)));
            rootNode.Nodes.Add(new JsonSchemaNode("IsDeliveryOn", true, JsonNodeType.Property, typeof(bool?)));
            rootNode.Nodes.Add(new JsonSchemaNode("DeliveryOnString", true, JsonNodeType.Property, typeof(string)));
            rootNode.Nodes.Add(new JsonSchemaNode("PaymentsString", true, JsonNodeType.Property, typeof(string)));
            rootNode.Nodes.Add(new JsonSchemaNode("TotalPaid", true, JsonNodeType.Property, typeof(double?)));
            rootNode.Nodes.Add(new JsonSchemaNode("Change", true, JsonNodeType.Property, typeof(double?)));
            rootNode.Nodes.Add(new JsonSchemaNode("NetTotal", true, JsonNodeType.Property, typeof(double?)));
            rootNode.Nodes.Add(new JsonSchemaNode("DueAmount", true, JsonNodeType.Property, typeof(double?)));
            rootNode.Nodes.Add(new JsonSchemaNode("Customer", true, JsonNodeType.Property, typeof(object)));
            rootNode.Nodes.Add(new JsonSchemaNode("OrderStatus", true, JsonNodeType.Property, typeof(long?)));
            rootNode.Nodes.Add(new JsonSchemaNode("AssignedToDriverAt", true, JsonNodeType.Property, typeof(object)));
            rootNode.Nodes.Add(new JsonSchemaNode("DriverId", true, JsonNodeType.Property, typeof(object)));
            rootNode.Nodes.Add(new JsonSchemaNode("Driver", true, JsonNodeType.Property, typeof(object)));
            rootNode.Nodes.Add(new JsonSchemaNode("IsSelected", true, JsonNodeType.Property, typeof(bool?)));
            rootNode.Nodes.Add(new JsonSchemaNode("CashAmount", true, JsonNodeType.Property, typeof(double?)));
            rootNode.Nodes.Add(new JsonSchemaNode("IsDeleted", true, JsonNodeType.Property, typeof(bool?)));
            rootNode.Nodes.Add(orderDetailGroupsNode);
            rootNode.Nodes.Add(orderPaymentsNode);
            rootNode.Nodes.Add(userNode);
            this.jsonDataSource2.Schema = rootNode;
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
            this.xrTable4.SizeF = new System.Drawing.SizeF(298.0001F, 25F);
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.labelGroupSale,
            this.labelGroupSalePercentage});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[User].[Name]")});
            this.xrTableCell3.Multiline = true;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.StylePriority.UsePadding = false;
            this.xrTableCell3.Text = "xrTableCell1";
            this.xrTableCell3.Weight = 1.0684865920988513D;
            // 
            // labelGroupSale
            // 
            this.labelGroupSale.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.labelGroupSale.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Total])")});
            this.labelGroupSale.Multiline = true;
            this.labelGroupSale.Name = "labelGroupSale";
            this.labelGroupSale.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.labelGroupSale.StylePriority.UseBorders = false;
            this.labelGroupSale.StylePriority.UsePadding = false;
            this.labelGroupSale.StylePriority.UseTextAlignment = false;
            groupSaleSummary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.labelGroupSale.Summary = groupSaleSummary;
            this.labelGroupSale.Text = "labelGroupSale";
            this.labelGroupSale.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.labelGroupSale.TextFormatString = "{0:c}";
            this.labelGroupSale.Weight = 0.5925944355680459D;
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
            // PrintedBy
            // 
            this.PrintedBy.Description = "PrintedBy";
            this.PrintedBy.Name = "PrintedBy";
            this.PrintedBy.Visible = false;
            // 
            // groupHeaderBand2
            // 
            this.groupHeaderBand2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.groupHeaderBand2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("User.Name", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.groupHeaderBand2.HeightF = 25F;
            this.groupHeaderBand2.Name = "groupHeaderBand2";
            // 
            // rptSaleByUserReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail,
            this.ReportHeader,
            this.ReportFooter,
            this.groupHeaderBand2});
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
        private DevExpress.XtraReports.UI.XRTableCell labelTotalSale;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell labelGroupSale;
        private DevExpress.XtraReports.UI.XRTableCell labelGroupSalePercentage;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.Parameters.Parameter PrintedBy;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand2;
    }
}
