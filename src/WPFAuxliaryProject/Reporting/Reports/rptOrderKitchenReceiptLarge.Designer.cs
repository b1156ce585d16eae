using System;
using System.Drawing;
using DevExpress.DataAccess.Json;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace WPFAuxliaryProject.Reporting.Reports
{
    public partial class rptOrderKitchenReceiptLarge : DevExpress.XtraReports.UI.XtraReport
    {
        #region Constructor
        /// <summary>
        /// Builds the layout and data source, then runs SetAddress.
        /// </summary>
        public rptOrderKitchenReceiptLarge()
        {
            // Must run first. It creates the controls, parameters and jsonDataSource1 that later
            // steps rely on.
            InitializeComponent();
            // Runs after InitializeComponent, so the report's components and parameters already
            // exist when it is called.
            SetAddress();
        }


        #endregion

        #region Methods
        /// <summary>
        /// Fills the Address parameter with the store's address from the settings.
        /// </summary>
        private void SetAddress()
        {
            Address.Value = Data.Entities.GlobalEntities.Setting.StoreAddress;
        }

        /// <summary>
        /// Lays out a 320-wide custom-size ticket with zero side and top margins and a 24 bottom
        /// margin. The report header holds the order summary. Level 0 lists groups by course with
        /// their lines and add-ons, level 1 is a dashed separator and level 2 lists payments. The
        /// footer holds the item count and the customer panel.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            CustomJsonSource customJsonSource1 = new CustomJsonSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptOrderKitchenReceiptLarge));
            XRSummary xrSummary1 = new XRSummary();

            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            Detail = new DetailBand();
            xrTable1 = new XRTable();
            xrTableRow1 = new XRTableRow();
            xrTableCell1 = new XRTableCell();
            xrTableCell2 = new XRTableCell();
            jsonDataSource1 = new JsonDataSource(components);
            xrLabel4 = new XRLabel();
            ReportHeader = new ReportHeaderBand();
            xrTable2 = new XRTable();
            xrTableRow2 = new XRTableRow();
            xrTableCell5 = new XRTableCell();
            xrTableCell8 = new XRTableCell();
            xrLine4 = new XRLine();
            xrPanel1 = new XRPanel();
            xrLabel8 = new XRLabel();
            lblDeliverOnValue = new XRLabel();
            xrLabel2 = new XRLabel();
            lblNoOfPeople = new XRLabel();
            xrLabel1 = new XRLabel();
            xrLabel5 = new XRLabel();
            xrLabel6 = new XRLabel();
            xrLabel20 = new XRLabel();
            ReportFooter = new ReportFooterBand();
            xrLabel7 = new XRLabel();
            panelCustomerInfo = new XRPanel();
            lineCustomerInfoTopMost = new XRLine();
            labelCustomerInfoHeading = new XRLabel();
            lineCustomerInfoBottom = new XRLine();
            lineCustomerInfoTop = new XRLine();
            tableCustomerInfo = new XRTable();
            xrTableRow3 = new XRTableRow();
            xrTableCell4 = new XRTableCell();
            xrTableCell9 = new XRTableCell();
            xrTableRow4 = new XRTableRow();
            xrTableCell7 = new XRTableCell();
            xrTableCell10 = new XRTableCell();
            xrTableRow5 = new XRTableRow();
            xrTableCell11 = new XRTableCell();
            xrTableCell12 = new XRTableCell();
            xrTableRow6 = new XRTableRow();
            xrTableCell13 = new XRTableCell();
            xrTableCell14 = new XRTableCell();
            StoreName = new DevExpress.XtraReports.Parameters.Parameter();
            PhoneNumber = new DevExpress.XtraReports.Parameters.Parameter();
            Address = new DevExpress.XtraReports.Parameters.Parameter();
            DetailReport2 = new DetailReportBand();
            Detail2 = new DetailBand();
            xrLine6 = new XRLine();
            DetailReport3 = new DetailReportBand();
            Detail3 = new DetailBand();
            DetailReport4 = new DetailReportBand();
            Detail4 = new DetailBand();
            SplitterPanel = new XRPanel();
            SplitterLine = new XRLine();
            labelNotes = new XRLabel();
            xrLabel24 = new XRLabel();
            DetailReport = new DetailReportBand();
            Detail1 = new DetailBand();
            xrLabel19 = new XRLabel();
            xrLabel23 = new XRLabel();
            xrLabel25 = new XRLabel();
            ReportHeader2 = new ReportHeaderBand();
            xrLine5 = new XRLine();
            groupHeaderBand1 = new GroupHeaderBand();
            xrLabel3 = new XRLabel();
            OrderTakenBy = new CalculatedField();
            OrderNumber = new CalculatedField();
            GrossTotal = new CalculatedField();
            FormattedAddOnType = new CalculatedField();
            FormattedAddOnName = new CalculatedField();
            StoreLogo = new DevExpress.XtraReports.Parameters.Parameter();
            DetailReport1 = new DetailReportBand();
            Detail5 = new DetailBand();
            xrLabel10 = new XRLabel();
            xrLabel9 = new XRLabel();
            ((System.ComponentModel.ISupportInitialize)xrTable1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tableCustomerInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();

            // Margins and main detail
            TopMargin.HeightF = 0F;
            TopMargin.Name = "TopMargin";
            BottomMargin.HeightF = 24F;
            BottomMargin.Name = "BottomMargin";
            Detail.HeightF = 0F;
            Detail.Name = "Detail";

            // Order line table
            xrTable1.LocationFloat = new PointFloat(32.99438F, 0F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow1 });
            xrTable1.SizeF = new SizeF(241.9945F, 25F);
            xrTable1.StylePriority.UseTextAlignment = false;
            xrTable1.TextAlignment = TextAlignment.MiddleLeft;
            xrTableRow1.Cells.AddRange(new XRTableCell[] { xrTableCell1, xrTableCell2 });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            xrTableCell1.Borders = BorderSide.None;
            xrTableCell1.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Quantity]") });
            xrTableCell1.Font = new Font("Calibri", 13F, FontStyle.Bold);
            xrTableCell1.Multiline = true;
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Padding = new PaddingInfo(2, 2, 3, 0, 100F);
            xrTableCell1.StylePriority.UseBorders = false;
            xrTableCell1.StylePriority.UseFont = false;
            xrTableCell1.StylePriority.UsePadding = false;
            xrTableCell1.StylePriority.UseTextAlignment = false;
            xrTableCell1.Text = "xrTableCell1";
            xrTableCell1.TextAlignment = TextAlignment.TopCenter;
            xrTableCell1.Weight = 0.46824439832275844D;
            xrTableCell2.Borders = BorderSide.None;
            xrTableCell2.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "Iif([IsSubMenuProduct], '   ' + [Description], [Description]) + \nIif(Not IsNullOrEmpty([IndividualCustomerName]), ' [' + [IndividualCustomerName] + ']', '')") });
            xrTableCell2.Font = new Font("Calibri", 13F, FontStyle.Bold);
            xrTableCell2.Multiline = true;
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Padding = new PaddingInfo(2, 2, 3, 0, 100F);
            xrTableCell2.StylePriority.UseBorders = false;
            xrTableCell2.StylePriority.UseFont = false;
            xrTableCell2.StylePriority.UsePadding = false;
            xrTableCell2.StylePriority.UseTextAlignment = false;
            xrTableCell2.Text = "xrTableCell2";
            xrTableCell2.TextAlignment = TextAlignment.TopLeft;
            xrTableCell2.Weight = 2.9673275619512953D;
            xrTableCell2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrTableCell2_BeforePrint);

            // Data source
            jsonDataSource1.ConnectionName = null;
            customJsonSource1.Json = resources.GetString("customJsonSource1.Json");
            jsonDataSource1.JsonSource = customJsonSource1;
            jsonDataSource1.Name = "jsonDataSource1";
            jsonDataSource1.Schema = CreateReportSchema();

            // Header labels
            xrLabel4.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[CreationDate]") });
            xrLabel4.LocationFloat = new PointFloat(22.96032F, 56F);
            xrLabel4.Multiline = true;
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new SizeF(242.0049F, 23F);
            xrLabel4.StylePriority.UseTextAlignment = false;
            xrLabel4.Text = "xrLabel4";
            xrLabel4.TextAlignment = TextAlignment.MiddleCenter;
            ReportHeader.Controls.AddRange(new XRControl[] { xrTable2, xrLine4, xrPanel1 });
            ReportHeader.HeightF = 290.6647F;
            ReportHeader.Name = "ReportHeader";
            xrTable2.LocationFloat = new PointFloat(32.96031F, 263.2608F);
            xrTable2.Name = "xrTable2";
            xrTable2.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            xrTable2.Rows.AddRange(new XRTableRow[] { xrTableRow2 });
            xrTable2.SizeF = new SizeF(242.0123F, 25F);
            xrTable2.StylePriority.UseFont = false;
            xrTable2.StylePriority.UseTextAlignment = false;
            xrTable2.TextAlignment = TextAlignment.MiddleCenter;
            xrTableRow2.Cells.AddRange(new XRTableCell[] { xrTableCell5, xrTableCell8 });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            xrTableCell5.Borders = BorderSide.None;
            xrTableCell5.Font = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            xrTableCell5.Multiline = true;
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.StylePriority.UseBorders = false;
            xrTableCell5.StylePriority.UseFont = false;
            xrTableCell5.Text = "QTY";
            xrTableCell5.Weight = 0.41379277544644066D;
            xrTableCell8.Borders = BorderSide.None;
            xrTableCell8.Font = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            xrTableCell8.Multiline = true;
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.StylePriority.UseBorders = false;
            xrTableCell8.StylePriority.UseFont = false;
            xrTableCell8.Text = "DESCRIPTION";
            xrTableCell8.Weight = 2.6208421715461077D;
            xrLine4.LocationFloat = new PointFloat(32.96026F, 253.2608F);
            xrLine4.Name = "xrLine4";
            xrLine4.SizeF = new SizeF(242.0061F, 10.00002F);
            xrPanel1.CanShrink = true;
            xrPanel1.Controls.AddRange(new XRControl[] { xrLabel8, lblDeliverOnValue, xrLabel2, lblNoOfPeople, xrLabel1, xrLabel5, xrLabel6, xrLabel4, xrLabel20 });
            xrPanel1.LocationFloat = new PointFloat(9.999994F, 38.64582F);
            xrPanel1.Name = "xrPanel1";
            xrPanel1.SizeF = new SizeF(277.7083F, 214.615F);
            xrLabel8.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[CustomerName]") });
            xrLabel8.Font = new Font("Calibri", 12F, FontStyle.Bold);
            xrLabel8.LocationFloat = new PointFloat(22.96026F, 148F);
            xrLabel8.Multiline = true;
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel8.SizeF = new SizeF(242.0042F, 23.00001F);
            xrLabel8.StylePriority.UseFont = false;
            xrLabel8.StylePriority.UseTextAlignment = false;
            xrLabel8.Text = "CustomerNameLabel";
            xrLabel8.TextAlignment = TextAlignment.MiddleCenter;
            xrLabel8.TextFormatString = "{0}";
            lblDeliverOnValue.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[DeliverOn]") });
            lblDeliverOnValue.Font = new Font("Calibri", 11F, FontStyle.Bold);
            lblDeliverOnValue.LocationFloat = new PointFloat(22.9968F, 194F);
            lblDeliverOnValue.Multiline = true;
            lblDeliverOnValue.Name = "lblDeliverOnValue";
            lblDeliverOnValue.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lblDeliverOnValue.SizeF = new SizeF(241.9677F, 19.53745F);
            lblDeliverOnValue.StylePriority.UseFont = false;
            lblDeliverOnValue.StylePriority.UseTextAlignment = false;
            lblDeliverOnValue.Text = "lblDeliverOnValue";
            lblDeliverOnValue.TextAlignment = TextAlignment.MiddleCenter;
            lblDeliverOnValue.TextFormatString = "Wanted Time:{0}";
            lblDeliverOnValue.Visible = false;
            lblDeliverOnValue.BeforePrint += new System.Drawing.Printing.PrintEventHandler(lblDeliverOnValue_BeforePrint);
            xrLabel2.CanShrink = true;
            xrLabel2.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[PagerNumber]") });
            xrLabel2.Font = new Font("Calibri", 12F, FontStyle.Bold);
            xrLabel2.LocationFloat = new PointFloat(22.96026F, 171F);
            xrLabel2.Multiline = true;
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new SizeF(242.0042F, 23.00001F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "xrLabel5";
            xrLabel2.TextAlignment = TextAlignment.MiddleCenter;
            xrLabel2.TextFormatString = "Pager:{0}";
            lblNoOfPeople.CanShrink = true;
            lblNoOfPeople.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[NumberOfPeople]") });
            lblNoOfPeople.Font = new Font("Calibri", 12F, FontStyle.Bold);
            lblNoOfPeople.LocationFloat = new PointFloat(22.96032F, 125F);
            lblNoOfPeople.Multiline = true;
            lblNoOfPeople.Name = "lblNoOfPeople";
            lblNoOfPeople.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lblNoOfPeople.SizeF = new SizeF(242.0042F, 23.00001F);
            lblNoOfPeople.StylePriority.UseFont = false;
            lblNoOfPeople.StylePriority.UseTextAlignment = false;
            lblNoOfPeople.Text = "xrLabel5";
            lblNoOfPeople.TextAlignment = TextAlignment.MiddleCenter;
            lblNoOfPeople.TextFormatString = "No of  People:{0}";
            lblNoOfPeople.BeforePrint += new System.Drawing.Printing.PrintEventHandler(lblNoOfPeople_BeforePrint);
            xrLabel1.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[TableNumberString]") });
            xrLabel1.Font = new Font("Calibri", 12F, FontStyle.Bold);
            xrLabel1.LocationFloat = new PointFloat(22.96032F, 102F);
            xrLabel1.Multiline = true;
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new SizeF(242.0197F, 23F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "xrLabel6";
            xrLabel1.TextAlignment = TextAlignment.MiddleCenter;
            xrLabel5.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[DailyUniqueId]") });
            xrLabel5.Font = new Font("Calibri", 9.75F);
            xrLabel5.LocationFloat = new PointFloat(22.96032F, 33.00001F);
            xrLabel5.Multiline = true;
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.SizeF = new SizeF(242.0042F, 23.00001F);
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.StylePriority.UseTextAlignment = false;
            xrLabel5.Text = "xrLabel5";
            xrLabel5.TextAlignment = TextAlignment.MiddleCenter;
            xrLabel6.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[OrderTakenBy]") });
            xrLabel6.LocationFloat = new PointFloat(22.96032F, 78.99998F);
            xrLabel6.Multiline = true;
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.SizeF = new SizeF(242.0075F, 23F);
            xrLabel6.StylePriority.UseTextAlignment = false;
            xrLabel6.Text = "xrLabel6";
            xrLabel6.TextAlignment = TextAlignment.MiddleCenter;
            xrLabel20.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[OrderTypeString]") });
            xrLabel20.Font = new Font("Calibri", 14F, FontStyle.Bold);
            xrLabel20.LocationFloat = new PointFloat(22.96032F, 9.999997F);
            xrLabel20.Multiline = true;
            xrLabel20.Name = "xrLabel20";
            xrLabel20.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel20.SizeF = new SizeF(242.0057F, 23F);
            xrLabel20.StylePriority.UseFont = false;
            xrLabel20.StylePriority.UseTextAlignment = false;
            xrLabel20.Text = "xrLabel20";
            xrLabel20.TextAlignment = TextAlignment.MiddleCenter;

            // Footer: item count and customer info
            ReportFooter.Controls.AddRange(new XRControl[] { xrLabel7, panelCustomerInfo });
            ReportFooter.HeightF = 211.0649F;
            ReportFooter.Name = "ReportFooter";
            xrLabel7.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "sumSum([OrderDetailGroups].[OrderDetails].[Quantity])") });
            xrLabel7.Font = new Font("Calibri", 10.5F, FontStyle.Italic);
            xrLabel7.LocationFloat = new PointFloat(32.9968F, 0F);
            xrLabel7.Multiline = true;
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.SizeF = new SizeF(69.01833F, 23F);
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = SummaryRunning.Report;
            xrLabel7.Summary = xrSummary1;
            xrLabel7.Text = "xrLabel25";
            xrLabel7.TextAlignment = TextAlignment.MiddleLeft;
            xrLabel7.TextFormatString = "Count:{0}";
            panelCustomerInfo.CanShrink = true;
            panelCustomerInfo.Controls.AddRange(new XRControl[] { lineCustomerInfoTopMost, labelCustomerInfoHeading, lineCustomerInfoBottom, lineCustomerInfoTop, tableCustomerInfo });
            panelCustomerInfo.LocationFloat = new PointFloat(32.9944F, 40.75191F);
            panelCustomerInfo.Name = "panelCustomerInfo";
            panelCustomerInfo.SizeF = new SizeF(242.006F, 159.3365F);
            panelCustomerInfo.BeforePrint += new System.Drawing.Printing.PrintEventHandler(panelCustomerInfo_BeforePrint);
            lineCustomerInfoTopMost.LocationFloat = new PointFloat(0F, 8.36618F);
            lineCustomerInfoTopMost.Name = "lineCustomerInfoTopMost";
            lineCustomerInfoTopMost.SizeF = new SizeF(242.0036F, 11.09655F);
            labelCustomerInfoHeading.Font = new Font("Calibri", 10F, FontStyle.Bold);
            labelCustomerInfoHeading.LocationFloat = new PointFloat(0F, 19.46273F);
            labelCustomerInfoHeading.Multiline = true;
            labelCustomerInfoHeading.Name = "labelCustomerInfoHeading";
            labelCustomerInfoHeading.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            labelCustomerInfoHeading.SizeF = new SizeF(242.0012F, 20.00005F);
            labelCustomerInfoHeading.StylePriority.UseFont = false;
            labelCustomerInfoHeading.StylePriority.UseTextAlignment = false;
            labelCustomerInfoHeading.Text = "CUSTOMER INFO";
            labelCustomerInfoHeading.TextAlignment = TextAlignment.MiddleCenter;
            lineCustomerInfoBottom.LocationFloat = new PointFloat(0F, 149.3365F);
            lineCustomerInfoBottom.Name = "lineCustomerInfoBottom";
            lineCustomerInfoBottom.SizeF = new SizeF(242.0036F, 10.00002F);
            lineCustomerInfoTop.LocationFloat = new PointFloat(0F, 39.46277F);
            lineCustomerInfoTop.Name = "lineCustomerInfoTop";
            lineCustomerInfoTop.SizeF = new SizeF(242.0036F, 11.09655F);
            tableCustomerInfo.LocationFloat = new PointFloat(0.002391815F, 50.55932F);
            tableCustomerInfo.Name = "tableCustomerInfo";
            tableCustomerInfo.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            tableCustomerInfo.Rows.AddRange(new XRTableRow[] { xrTableRow3, xrTableRow4, xrTableRow5, xrTableRow6 });
            tableCustomerInfo.SizeF = new SizeF(242.0036F, 96.67247F);
            xrTableRow3.Cells.AddRange(new XRTableCell[] { xrTableCell4, xrTableCell9 });
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 1D;
            xrTableCell4.Font = new Font("Calibri", 10F, FontStyle.Bold);
            xrTableCell4.Multiline = true;
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.StylePriority.UseFont = false;
            xrTableCell4.Text = "NAME:";
            xrTableCell4.Weight = 0.46289185777403746D;
            xrTableCell9.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Customer].[Name]") });
            xrTableCell9.Font = new Font("Calibri", 10F, FontStyle.Bold);
            xrTableCell9.Multiline = true;
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.StylePriority.UseFont = false;
            xrTableCell9.Text = "xrTableCell9";
            xrTableCell9.Weight = 1.435190593953355D;
            xrTableRow4.Cells.AddRange(new XRTableCell[] { xrTableCell7, xrTableCell10 });
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Weight = 1D;
            xrTableCell7.Font = new Font("Calibri", 10F, FontStyle.Bold);
            xrTableCell7.Multiline = true;
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.StylePriority.UseFont = false;
            xrTableCell7.Text = "PHONE:";
            xrTableCell7.Weight = 0.46289167825745403D;
            xrTableCell10.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Customer].[PhoneNumber]") });
            xrTableCell10.Font = new Font("Calibri", 10F, FontStyle.Bold);
            xrTableCell10.Multiline = true;
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.StylePriority.UseFont = false;
            xrTableCell10.Text = "xrTableCell10";
            xrTableCell10.Weight = 1.4351907734699383D;
            xrTableRow5.Cells.AddRange(new XRTableCell[] { xrTableCell11, xrTableCell12 });
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Weight = 1D;
            xrTableCell11.Font = new Font("Calibri", 10F, FontStyle.Bold);
            xrTableCell11.Multiline = true;
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.StylePriority.UseFont = false;
            xrTableCell11.Text = "Address:";
            xrTableCell11.Weight = 0.4628918577740374D;
            xrTableCell12.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Customer].[Address]") });
            xrTableCell12.Font = new Font("Calibri", 10F, FontStyle.Bold);
            xrTableCell12.Multiline = true;
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.StylePriority.UseFont = false;
            xrTableCell12.Text = "xrTableCell12";
            xrTableCell12.Weight = 1.435190593953355D;
            xrTableRow6.Cells.AddRange(new XRTableCell[] { xrTableCell13, xrTableCell14 });
            xrTableRow6.Name = "xrTableRow6";
            xrTableRow6.Weight = 1D;
            xrTableCell13.Font = new Font("Calibri", 10F, FontStyle.Bold);
            xrTableCell13.Multiline = true;
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.StylePriority.UseFont = false;
            xrTableCell13.Text = "Miles:";
            xrTableCell13.Weight = 0.4628918577740374D;
            xrTableCell14.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Customer].[Distance]") });
            xrTableCell14.Font = new Font("Calibri", 10F, FontStyle.Bold);
            xrTableCell14.Multiline = true;
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.StylePriority.UseFont = false;
            xrTableCell14.Text = "xrTableCell14";
            xrTableCell14.Weight = 1.435190593953355D;

            // Parameters
            StoreName.Description = "StoreName";
            StoreName.Name = "StoreName";
            StoreName.Visible = false;
            PhoneNumber.Description = "PhoneNumber";
            PhoneNumber.Name = "PhoneNumber";
            PhoneNumber.Visible = false;
            Address.Description = "Address";
            Address.Name = "Address";
            Address.ValueInfo = "0";
            Address.Visible = false;

            // Separator band
            DetailReport2.Bands.AddRange(new Band[] { Detail2 });
            DetailReport2.DataSource = jsonDataSource1;
            DetailReport2.Level = 1;
            DetailReport2.Name = "DetailReport2";
            Detail2.Controls.AddRange(new XRControl[] { xrLine6 });
            Detail2.HeightF = 10.00002F;
            Detail2.Name = "Detail2";
            xrLine6.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            xrLine6.LocationFloat = new PointFloat(32.99272F, 0F);
            xrLine6.Name = "xrLine6";
            xrLine6.SizeF = new SizeF(242.0059F, 10.00002F);

            // Order detail groups
            DetailReport3.Bands.AddRange(new Band[] { Detail3, DetailReport4, groupHeaderBand1 });
            DetailReport3.DataMember = "OrderDetailGroups";
            DetailReport3.DataSource = jsonDataSource1;
            DetailReport3.Level = 0;
            DetailReport3.Name = "DetailReport3";
            Detail3.HeightF = 0F;
            Detail3.Name = "Detail3";

            // Order details
            DetailReport4.Bands.AddRange(new Band[] { Detail4, DetailReport, ReportHeader2 });
            DetailReport4.DataMember = "OrderDetailGroups.OrderDetails";
            DetailReport4.DataSource = jsonDataSource1;
            DetailReport4.Level = 0;
            DetailReport4.Name = "DetailReport4";
            Detail4.Controls.AddRange(new XRControl[] { SplitterPanel, labelNotes, xrLabel24, xrTable1 });
            Detail4.HeightF = 52.04001F;
            Detail4.Name = "Detail4";
            SplitterPanel.CanShrink = true;
            SplitterPanel.Controls.AddRange(new XRControl[] { SplitterLine });
            SplitterPanel.LocationFloat = new PointFloat(0F, 48.00002F);
            SplitterPanel.Name = "SplitterPanel";
            SplitterPanel.SizeF = new SizeF(320F, 4.039997F);
            SplitterLine.LocationFloat = new PointFloat(10F, 0.0399971F);
            SplitterLine.Name = "SplitterLine";
            SplitterLine.SizeF = new SizeF(300F, 3.999996F);
            SplitterLine.BeforePrint += new System.Drawing.Printing.PrintEventHandler(SplitterLine_BeforePrint);
            labelNotes.CanShrink = true;
            labelNotes.Font = new Font("Calibri", 12F, FontStyle.Bold | FontStyle.Italic);
            labelNotes.LocationFloat = new PointFloat(32.9944F, 24.99999F);
            labelNotes.Multiline = true;
            labelNotes.Name = "labelNotes";
            labelNotes.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            labelNotes.SizeF = new SizeF(43.89819F, 23F);
            labelNotes.StylePriority.UseFont = false;
            labelNotes.Text = "Note:";
            labelNotes.TextFormatString = "Notes:";
            labelNotes.BeforePrint += new System.Drawing.Printing.PrintEventHandler(labelNotes_BeforePrint);
            xrLabel24.CanShrink = true;
            xrLabel24.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[SpecialInstructions]") });
            xrLabel24.Font = new Font("Calibri", 13F, FontStyle.Italic);
            xrLabel24.LocationFloat = new PointFloat(76.89259F, 24.99999F);
            xrLabel24.Multiline = true;
            xrLabel24.Name = "xrLabel24";
            xrLabel24.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel24.SizeF = new SizeF(198.1078F, 23F);
            xrLabel24.StylePriority.UseFont = false;
            xrLabel24.Text = "xrLabel24";

            // Add-ons
            DetailReport.Bands.AddRange(new Band[] { Detail1 });
            DetailReport.DataMember = "OrderDetailGroups.OrderDetails.OrderAddOns";
            DetailReport.DataSource = jsonDataSource1;
            DetailReport.Level = 0;
            DetailReport.Name = "DetailReport";
            DetailReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            DetailReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(DetailReport_BeforePrint);
            Detail1.Controls.AddRange(new XRControl[] { xrLabel19, xrLabel23, xrLabel25 });
            Detail1.HeightF = 23F;
            Detail1.Name = "Detail1";
            xrLabel19.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[FormattedAddOnType]") });
            xrLabel19.Font = new Font("Calibri", 9F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            xrLabel19.LocationFloat = new PointFloat(32.9939F, 0F);
            xrLabel19.Multiline = true;
            xrLabel19.Name = "xrLabel19";
            xrLabel19.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel19.SizeF = new SizeF(69.02122F, 23F);
            xrLabel19.StylePriority.UseFont = false;
            xrLabel19.Text = "xrLabel19";
            xrLabel19.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrLabel19_BeforePrint);
            xrLabel19.AfterPrint += new EventHandler(xrLabel19_AfterPrint);
            xrLabel23.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[FormattedAddOnName]") });
            xrLabel23.Font = new Font("Calibri", 10.8F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            xrLabel23.LocationFloat = new PointFloat(102.0151F, 0F);
            xrLabel23.Multiline = true;
            xrLabel23.Name = "xrLabel23";
            xrLabel23.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel23.SizeF = new SizeF(127.7501F, 23F);
            xrLabel23.StylePriority.UseFont = false;
            xrLabel23.Text = "xrLabel23";
            xrLabel25.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Quantity]") });
            xrLabel25.Font = new Font("Calibri", 12F, FontStyle.Italic);
            xrLabel25.LocationFloat = new PointFloat(229.7653F, 0F);
            xrLabel25.Multiline = true;
            xrLabel25.Name = "xrLabel25";
            xrLabel25.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel25.SizeF = new SizeF(45.22354F, 23F);
            xrLabel25.StylePriority.UseFont = false;
            xrLabel25.StylePriority.UseTextAlignment = false;
            xrLabel25.Text = "xrLabel25";
            xrLabel25.TextAlignment = TextAlignment.MiddleCenter;
            ReportHeader2.Controls.AddRange(new XRControl[] { xrLine5 });
            ReportHeader2.HeightF = 10.00002F;
            ReportHeader2.Name = "ReportHeader2";
            xrLine5.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            xrLine5.LocationFloat = new PointFloat(32.99207F, 0F);
            xrLine5.Name = "xrLine5";
            xrLine5.SizeF = new SizeF(242.006F, 10.00002F);

            // Course grouping
            groupHeaderBand1.Controls.AddRange(new XRControl[] { xrLabel3 });
            groupHeaderBand1.GroupFields.AddRange(new GroupField[] { new GroupField("Course.Position", XRColumnSortOrder.Ascending) });
            groupHeaderBand1.HeightF = 23F;
            groupHeaderBand1.Name = "groupHeaderBand1";
            xrLabel3.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Course].[Name]") });
            xrLabel3.Font = new Font("Calibri", 16F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            xrLabel3.LocationFloat = new PointFloat(32.96185F, 0F);
            xrLabel3.Multiline = true;
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new SizeF(242.0042F, 23F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = "xrLabel3";
            xrLabel3.TextAlignment = TextAlignment.MiddleCenter;
            xrLabel3.TextFormatString = "({0})";
            xrLabel3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrLabel3_BeforePrint);

            // Calculated fields
            OrderTakenBy.Expression = "'ORDER TAKEN BY: ' + [User].[Name]";
            OrderTakenBy.Name = "OrderTakenBy";
            OrderNumber.Expression = "'ORDER NO: ' + [Id]";
            OrderNumber.Name = "OrderNumber";
            GrossTotal.Expression = "[Total] + [AddOnTotal]";
            GrossTotal.Name = "GrossTotal";
            FormattedAddOnType.DataMember = "OrderDetailGroups.OrderDetails.OrderAddOns";
            FormattedAddOnType.Expression = "Upper([AddOn].[AddOnType].[Name]) + ':'";
            FormattedAddOnType.Name = "FormattedAddOnType";
            FormattedAddOnName.DataMember = "OrderDetailGroups.OrderDetails.OrderAddOns";
            FormattedAddOnName.Expression = "[AddOnStatusString] + ' ' + [AddOn].[Name]";
            FormattedAddOnName.Name = "FormattedAddOnName";
            StoreLogo.Description = "StoreLogo";
            StoreLogo.Name = "StoreLogo";
            StoreLogo.Visible = false;

            // Payments
            DetailReport1.Bands.AddRange(new Band[] { Detail5 });
            DetailReport1.DataMember = "OrderPayments";
            DetailReport1.DataSource = jsonDataSource1;
            DetailReport1.Level = 2;
            DetailReport1.Name = "DetailReport1";
            Detail5.Controls.AddRange(new XRControl[] { xrLabel10, xrLabel9 });
            Detail5.HeightF = 19.99998F;
            Detail5.Name = "Detail5";
            xrLabel10.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Amount]") });
            xrLabel10.Font = new Font("Calibri", 10F, FontStyle.Bold);
            xrLabel10.LocationFloat = new PointFloat(229.7653F, 0F);
            xrLabel10.Multiline = true;
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel10.SizeF = new SizeF(45.23511F, 19.99998F);
            xrLabel10.StylePriority.UseFont = false;
            xrLabel10.StylePriority.UseTextAlignment = false;
            xrLabel10.Text = "xrLabel10";
            xrLabel10.TextAlignment = TextAlignment.MiddleRight;
            xrLabel10.TextFormatString = "{0:C}";
            xrLabel9.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[PaymentType].[Name]") });
            xrLabel9.Font = new Font("Calibri", 10F, FontStyle.Bold);
            xrLabel9.LocationFloat = new PointFloat(53.7339F, 0F);
            xrLabel9.Multiline = true;
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel9.SizeF = new SizeF(176.0313F, 19.99998F);
            xrLabel9.StylePriority.UseFont = false;
            xrLabel9.StylePriority.UseTextAlignment = false;
            xrLabel9.Text = "xrLabel9";
            xrLabel9.TextAlignment = TextAlignment.MiddleRight;

            // Report
            Bands.AddRange(new Band[] { TopMargin, BottomMargin, Detail, ReportHeader, ReportFooter, DetailReport2, DetailReport3, DetailReport1 });
            CalculatedFields.AddRange(new CalculatedField[] { OrderTakenBy, OrderNumber, GrossTotal, FormattedAddOnType, FormattedAddOnName });
            ComponentStorage.AddRange(new System.ComponentModel.IComponent[] { jsonDataSource1 });
            DataSource = jsonDataSource1;
            Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Margins = new System.Drawing.Printing.Margins(0, 0, 0, 24);
            PageWidth = 320;
            PaperKind = System.Drawing.Printing.PaperKind.Custom;
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { StoreName, PhoneNumber, Address, StoreLogo });
            SnapGridSize = 10F;
            SnapGridStepCount = 1;
            TextAlignment = TextAlignment.MiddleLeft;
            Version = "21.1";
            ((System.ComponentModel.ISupportInitialize)xrTable1).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable2).EndInit();
            ((System.ComponentModel.ISupportInitialize)tableCustomerInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        /// <summary>
        /// Declares a scalar JSON property. The nullable types let a missing or null JSON value
        /// load without a type mismatch.
        /// </summary>
        private static JsonSchemaNode SchemaValue(string name, Type type)
        {
            // Scalar nodes are created selected, like every other node built by these helpers.
            return new JsonSchemaNode(name, true, JsonNodeType.Property, type);
        }

        /// <summary>
        /// Declares an array with no element fields, typed object[]. Nothing inside it can be
        /// bound. Use SchemaArray when the layout needs fields of the elements.
        /// </summary>
        private static JsonSchemaNode SchemaList(string name)
        {
            // The second argument marks the node as selected, so it is included in the data
            // source.
            return new JsonSchemaNode(name, true, JsonNodeType.Array, typeof(object[]));
        }

        /// <summary>
        /// Declares a JSON object whose fields are reached as [Parent].[Child] in expressions.
        /// </summary>
        private static JsonSchemaNode SchemaObject(string name, params JsonSchemaNode[] children)
        {
            // No node type is passed, unlike the array and value helpers. The node is created with
            // only a name and the selected flag.
            JsonSchemaNode node = new JsonSchemaNode(name, true);
            // Children are added in the order given. That order is the order shown in the field
            // list, and bindings do not depend on it.
            foreach (JsonSchemaNode child in children)
                node.Nodes.Add(child);
            // An empty children list is allowed and yields an object with no bindable fields.
            return node;
        }

        /// <summary>
        /// Declares an array whose element fields are the given children. A detail band can use it
        /// as a data member, and its elements are iterated as rows.
        /// </summary>
        private static JsonSchemaNode SchemaArray(string name, params JsonSchemaNode[] children)
        {
            // The node type is Array, so the band repeats once per element. An empty array gives
            // no rows. For the add-on band, PrintOnEmptyDataSource is false, so nothing prints for
            // a line without add-ons.
            JsonSchemaNode node = new JsonSchemaNode(name, true, JsonNodeType.Array);
            // Children describe the fields of each element, not the array itself.
            foreach (JsonSchemaNode child in children)
                node.Nodes.Add(child);
            // Nested SchemaArray calls give the dotted data-member paths used by the bands.
            return node;
        }

        /// <summary>
        /// The course grouping sorts groups by Course.Position and prints Course.Name. Both fields
        /// must remain in this node.
        /// </summary>
        private static JsonSchemaNode CreateCourseSchema()
        {
            // Each call builds a new node tree. Category and each order detail group get their own
            // copy of Course, and no node is attached to two parents.
            return SchemaObject("Course",
                SchemaValue("Id", typeof(long?)),
                SchemaValue("Name", typeof(string)),
                SchemaValue("Position", typeof(long?)),
                SchemaValue("IsDeleted", typeof(bool?)));
        }

        /// <summary>
        /// Called from both the product and the add-on schema. Changes here show up under
        /// Product.Category and AddOn.Category alike.
        /// </summary>
        private static JsonSchemaNode CreateCategorySchema()
        {
            // PrinterName and SecondPrinterName are typed object so a null or missing value still
            // loads.
            return SchemaObject("Category",
                SchemaValue("Id", typeof(long?)),
                SchemaValue("Name", typeof(string)),
                SchemaValue("Position", typeof(long?)),
                SchemaValue("PrinterName", typeof(object)),
                SchemaValue("IsPrinter", typeof(bool?)),
                SchemaValue("CategorySort", typeof(long?)),
                SchemaValue("MenuId", typeof(long?)),
                SchemaValue("Menu", typeof(object)),
                SchemaValue("CourseId", typeof(long?)),
                CreateCourseSchema(),
                SchemaValue("IsCourse", typeof(bool?)),
                SchemaValue("SecondPrinterName", typeof(object)),
                SchemaValue("AutoAddOn", typeof(bool?)),
                SchemaValue("Linkable", typeof(bool?)),
                SchemaValue("IsSecondPrinter", typeof(bool?)),
                SchemaValue("IsKitchenPrint", typeof(bool?)),
                SchemaValue("Status", typeof(bool?)),
                SchemaValue("HasOptions", typeof(bool?)),
                SchemaList("CategoryOptions"),
                SchemaValue("ProductTileSize", typeof(double?)),
                SchemaValue("ProductTileFont", typeof(long?)),
                SchemaValue("ProductTileWidth", typeof(long?)),
                SchemaValue("ProductTileHeight", typeof(long?)),
                SchemaValue("PrintOrderLabel", typeof(bool?)),
                SchemaValue("IsDeleted", typeof(bool?)));
        }

        /// <summary>
        /// Product is nested under each order line. The layout binds the line's own Description
        /// rather than any field of this node.
        /// </summary>
        private static JsonSchemaNode CreateProductSchema()
        {
            // IsDeleted and the price fields are declared but no control shown binds them. They
            // only make these fields available in the field list.
            return SchemaObject("Product",
                SchemaValue("Id", typeof(long?)),
                SchemaValue("FreeToppings", typeof(long?)),
                SchemaValue("Name", typeof(string)),
                SchemaValue("CategoryId", typeof(long?)),
                CreateCategorySchema(),
                SchemaValue("IsNameVisible", typeof(bool?)),
                SchemaValue("DefaultPrice", typeof(double?)),
                SchemaValue("EatInPrice", typeof(double?)),
                SchemaValue("CollectionPrice", typeof(double?)),
                SchemaValue("DeliveryPrice", typeof(double?)),
                SchemaValue("BackColorSmall", typeof(string)),
                SchemaValue("FontColorSmall", typeof(string)),
                SchemaValue("FontSizeSmall", typeof(long?)),
                SchemaValue("IsFull", typeof(bool?)),
                SchemaValue("Barcode", typeof(object)),
                SchemaValue("CostPrice", typeof(double?)),
                SchemaValue("IsCustomTileSize", typeof(bool?)),
                SchemaValue("TileWidthSmall", typeof(long?)),
                SchemaValue("TileHeightSmall", typeof(long?)),
                SchemaValue("HasOptions", typeof(bool?)),
                SchemaValue("Vat", typeof(double?)),
                SchemaValue("Stock", typeof(double?)),
                SchemaValue("Position", typeof(long?)),
                SchemaValue("IsDescriptionVisible", typeof(bool?)),
                SchemaValue("Description", typeof(object)),
                SchemaValue("PrintDescriptionOnLabel", typeof(bool?)),
                SchemaList("ProductOptions"),
                SchemaValue("ProductImageId", typeof(object)),
                SchemaValue("ProductImage", typeof(object)),
                SchemaValue("HasImage", typeof(bool?)),
                SchemaValue("AutoAddOn", typeof(bool?)),
                SchemaValue("DisplayPrice", typeof(double?)),
                SchemaValue("AutoAddFreeAddOns", typeof(bool?)),
                SchemaValue("IsAutoToppingVisible", typeof(bool?)),
                SchemaList("FreeAddOns"),
                SchemaValue("BarcodeNumber", typeof(object)),
                SchemaValue("IsDeleted", typeof(bool?)));
        }

        /// <summary>
        /// FormattedAddOnType reads AddOn.AddOnType.Name and upper-cases it with a colon appended.
        /// FormattedAddOnName joins AddOnStatusString and AddOn.Name. Those two paths must be kept.
        /// </summary>
        private static JsonSchemaNode CreateAddOnSchema()
        {
            // AddOnType is nested as an object rather than declared as a plain value. Otherwise
            // [AddOn].[AddOnType].[Name] would have no child to resolve.
            return SchemaObject("AddOn",
                SchemaValue("Id", typeof(long?)),
                SchemaValue("Name", typeof(string)),
                SchemaValue("PrintOnReceipt", typeof(bool?)),
                SchemaValue("CategoryId", typeof(long?)),
                CreateCategorySchema(),
                SchemaValue("DefaultPrice", typeof(double?)),
                SchemaValue("EatInPrice", typeof(double?)),
                SchemaValue("CollectionPrice", typeof(double?)),
                SchemaValue("DeliveryPrice", typeof(double?)),
                SchemaValue("BackColorSmall", typeof(string)),
                SchemaValue("FontColorSmall", typeof(string)),
                SchemaValue("FontSizeSmall", typeof(long?)),
                SchemaValue("IsFull", typeof(bool?)),
                SchemaValue("CostPrice", typeof(double?)),
                SchemaValue("IsCustomTileSize", typeof(bool?)),
                SchemaValue("TileWidthSmall", typeof(long?)),
                SchemaValue("TileHeightSmall", typeof(long?)),
                SchemaValue("HasOptions", typeof(bool?)),
                SchemaValue("Vat", typeof(double?)),
                SchemaValue("Position", typeof(long?)),
                SchemaList("AddOnOptions"),
                SchemaValue("AddOnTypeId", typeof(long?)),
                SchemaObject("AddOnType",
                    SchemaValue("Id", typeof(long?)),
                    SchemaValue("Name", typeof(string)),
                    SchemaValue("AddOnTypeEnum", typeof(long?)),
                    SchemaValue("AllowMultiSelect", typeof(bool?)),
                    SchemaValue("IsDeleted", typeof(bool?))),
                SchemaValue("AddOnTypeString", typeof(string)),
                SchemaValue("IsTopping", typeof(bool?)),
                SchemaValue("ChargePrice", typeof(bool?)),
                SchemaValue("FreeQuantity", typeof(long?)),
                SchemaValue("CustomQuantity", typeof(double?)),
                SchemaValue("AutoApply", typeof(bool?)),
                SchemaValue("IsAdded", typeof(bool?)),
                SchemaValue("AddOnStatus", typeof(long?)),
                SchemaValue("IsAddOnStatusVisible", typeof(bool?)),
                SchemaValue("DisplayPrice", typeof(double?)),
                SchemaValue("IsDeleted", typeof(bool?)));
        }

        /// <summary>
        /// Describes one order line. Quantity, Description, IsSubMenuProduct,
        /// IndividualCustomerName and SpecialInstructions feed the item row and its note line. The
        /// nested OrderAddOns array is the data member of the add-on band.
        /// </summary>
        private static JsonSchemaNode CreateOrderDetailsSchema()
        {
            // OrderAddOns has to stay nested inside OrderDetails. The add-on band and the
            // FormattedAddOnType and FormattedAddOnName fields use the path
            // OrderDetailGroups.OrderDetails.OrderAddOns.
            return SchemaArray("OrderDetails",
                SchemaValue("HasSplitter", typeof(bool?)),
                SchemaValue("Id", typeof(long?)),
                SchemaValue("ProductId", typeof(long?)),
                CreateProductSchema(),
                SchemaValue("Description", typeof(string)),
                SchemaValue("IndividualCustomerName", typeof(string)),
                SchemaValue("Quantity", typeof(double?)),
                SchemaValue("Price", typeof(double?)),
                SchemaValue("Vat", typeof(double?)),
                SchemaValue("VatTotal", typeof(double?)),
                SchemaValue("Discount", typeof(double?)),
                SchemaValue("DiscountTotal", typeof(double?)),
                SchemaValue("Total", typeof(double?)),
                SchemaValue("AddOnTotal", typeof(double?)),
                SchemaValue("IsNewRow", typeof(bool?)),
                SchemaArray("OrderAddOns",
                    SchemaValue("Id", typeof(long?)),
                    SchemaValue("PrintOnReceipt", typeof(bool?)),
                    SchemaValue("AddOnId", typeof(long?)),
                    CreateAddOnSchema(),
                    SchemaValue("Name", typeof(object)),
                    SchemaValue("Quantity", typeof(double?)),
                    SchemaValue("Price", typeof(double?)),
                    SchemaValue("Total", typeof(double?)),
                    SchemaValue("ActualPrice", typeof(double?)),
                    SchemaValue("AddOnStatus", typeof(long?)),
                    SchemaValue("AddOnStatusString", typeof(string))),
                SchemaValue("AddOnDetailString", typeof(object)),
                SchemaValue("ProductSize", typeof(string)),
                SchemaValue("TotalFreeAddOns", typeof(long?)),
                SchemaValue("SpecialInstructions", typeof(object)),
                SchemaValue("IsSpecialInstructionsVisible", typeof(bool?)),
                SchemaValue("IsSubMenuProduct", typeof(bool?)),
                SchemaValue("IsDeleted", typeof(bool?)));
        }

        /// <summary>
        /// Builds the field tree that jsonDataSource1 exposes to the designer and to expression
        /// bindings. Every path the layout binds must exist here with the same spelling. Examples
        /// are [OrderTypeString], [DailyUniqueId], [User].[Name], [DeliverOn], [NumberOfPeople],
        /// [PaymentType].[Name] and [Amount]. Renaming or dropping a node makes those bindings
        /// resolve to nothing.
        /// </summary>
        private static JsonSchemaNode CreateReportSchema()
        {
            // The three arrays are the data members of the detail bands: OrderDetailGroups, its
            // OrderDetails and their OrderAddOns, and OrderPayments. The footer count sums
            // OrderDetailGroups.OrderDetails.Quantity across the whole report, so that nesting
            // must stay intact.
            return SchemaObject("root",
                SchemaArray("OrderTables",
                    SchemaValue("Id", typeof(long?)),
                    SchemaValue("TableId", typeof(long?)),
                    SchemaObject("Table",
                        SchemaValue("Id", typeof(long?)),
                        SchemaValue("Name", typeof(string)),
                        SchemaValue("LocationId", typeof(long?)),
                        SchemaObject("Location",
                            SchemaValue("Id", typeof(long?)),
                            SchemaValue("Name", typeof(string)),
                            SchemaValue("IsDeleted", typeof(bool?))),
                        SchemaValue("LeftPosition", typeof(double?)),
                        SchemaValue("TopPosition", typeof(double?)),
                        SchemaValue("ZIndex", typeof(long?)),
                        SchemaValue("IsReserved", typeof(bool?)),
                        SchemaValue("IsDeleted", typeof(bool?))),
                    SchemaValue("IsDeleted", typeof(bool?))),
                SchemaValue("TableNumberString", typeof(string)),
                SchemaValue("ServiceCharges", typeof(double?)),
                SchemaValue("IsCanceled", typeof(bool?)),
                SchemaValue("PagerNumber", typeof(object)),
                SchemaValue("DailyUniqueId", typeof(long?)),
                SchemaValue("CardSchemeName", typeof(object)),
                SchemaValue("PrimaryAccountNumber", typeof(object)),
                SchemaValue("AuthCode", typeof(object)),
                SchemaValue("TransactionType", typeof(object)),
                SchemaValue("IsCardTransaction", typeof(bool?)),
                SchemaValue("Id", typeof(long?)),
                SchemaValue("OrderType", typeof(long?)),
                SchemaValue("OrderTypeString", typeof(string)),
                SchemaValue("CreationDate", typeof(DateTime?)),
                SchemaValue("CreationDateTrimmedToHour", typeof(DateTime?)),
                SchemaArray("OrderDetailGroups",
                    SchemaValue("Id", typeof(long?)),
                    SchemaValue("Name", typeof(string)),
                    SchemaValue("VatTotal", typeof(double?)),
                    SchemaValue("AddOnTotal", typeof(double?)),
                    SchemaValue("Total", typeof(double?)),
                    SchemaValue("IsMealDeal", typeof(bool?)),
                    SchemaValue("CourseId", typeof(long?)),
                    CreateCourseSchema(),
                    SchemaValue("IsDeleted", typeof(bool?)),
                    CreateOrderDetailsSchema()),
                SchemaValue("VatTotal", typeof(double?)),
                SchemaValue("AddOnTotal", typeof(double?)),
                SchemaValue("Total", typeof(double?)),
                SchemaValue("DeliveryCharges", typeof(double?)),
                SchemaValue("Discount", typeof(double?)),
                SchemaValue("DeliverOn", typeof(DateTime?)),
                SchemaValue("IsDeliveryOn", typeof(bool?)),
                SchemaValue("DeliveryOnString", typeof(string)),
                SchemaArray("OrderPayments",
                    SchemaValue("Id", typeof(long?)),
                    SchemaValue("PaymentTypeId", typeof(long?)),
                    SchemaObject("PaymentType",
                        SchemaValue("Id", typeof(long?)),
                        SchemaValue("Name", typeof(string)),
                        SchemaValue("IsFixed", typeof(bool?)),
                        SchemaValue("Position", typeof(long?)),
                        SchemaValue("IsActive", typeof(bool?)),
                        SchemaValue("AutoOpenCashDrawer", typeof(bool?)),
                        SchemaValue("PaymentTypeEnum", typeof(long?)),
                        SchemaValue("IsCard", typeof(bool?)),
                        SchemaValue("IsDeleted", typeof(bool?))),
                    SchemaValue("Amount", typeof(double?))),
                SchemaValue("PaymentsString", typeof(string)),
                SchemaValue("TotalPaid", typeof(double?)),
                SchemaValue("Change", typeof(double?)),
                SchemaValue("NetTotal", typeof(double?)),
                SchemaValue("DueAmount", typeof(double?)),
                SchemaValue("Customer", typeof(object)),
                SchemaValue("OrderStatus", typeof(long?)),
                SchemaValue("OrderStatusString", typeof(string)),
                SchemaValue("AssignedToDriverAt", typeof(object)),
                SchemaValue("DriverId", typeof(object)),
                SchemaValue("Driver", typeof(object)),
                SchemaValue("IsSelected", typeof(bool?)),
                SchemaValue("CashAmount", typeof(double?)),
                SchemaObject("User",
                    SchemaValue("Id", typeof(long?)),
                    SchemaValue("Name", typeof(string)),
                    SchemaValue("Password", typeof(string)),
                    SchemaValue("RfId", typeof(string)),
                    SchemaValue("UserGroupId", typeof(long?)),
                    SchemaValue("UserGroup", typeof(object)),
                    SchemaValue("IsDefault", typeof(bool?)),
                    SchemaValue("DefaultName", typeof(object)),
                    SchemaValue("Address", typeof(object)),
                    SchemaValue("PhoneNo", typeof(object)),
                    SchemaValue("Email", typeof(object)),
                    SchemaValue("HourlyRate", typeof(double?)),
                    SchemaValue("NiNumber", typeof(object)),
                    SchemaValue("IsActive", typeof(bool?)),
                    SchemaValue("IsDeleted", typeof(bool?))),
                SchemaValue("CollectionType", typeof(long?)),
                SchemaObject("Register",
                    SchemaValue("Id", typeof(long?)),
                    SchemaValue("Name", typeof(string)),
                    SchemaValue("UniqueId", typeof(string)),
                    SchemaValue("IsDeleted", typeof(bool?))),
                SchemaValue("NumberOfPeople", typeof(long?)),
                SchemaValue("IsDeleted", typeof(bool?)),
                SchemaValue("CustomerName", typeof(string)));
        }
        #endregion
    }
}
