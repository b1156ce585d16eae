/*
 * Builds a receipt-width summary report from four sections, each a DetailReportBand fed by its own
 * data source through the four public properties. InitializeComponent lays out a header from
 * parameters, then builds the sections with Section, whose footers are pairs of caption and value
 * labels made by Figure. Levels 0 to 3 set the order: sales, VAT by rate, payments and cash
 * pickups. The report footer then prints four figures taken directly from parameters.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using static WPFAuxliaryProject.Reporting.Reports.ReportLayout;

namespace WPFAuxliaryProject.Reporting.Reports
{
    /// <summary>
    /// The sale summary printed as the X and Z reports. Its four sections each take their own
    /// data source: the orders (sales totals), the order details (VAT by rate), the payments by
    /// type and the cash pickups. The figures kept in the Z log come in as parameters.
    /// </summary>
    public class rptSaleSummaryReport : XtraReport
    {
        /// <summary>
        /// Created at the start of InitializeComponent and released in Dispose.
        /// </summary>
        private IContainer components;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private DetailBand Detail;
        private ReportFooterBand ReportFooter;
        /// <summary>
        /// The DataSource of each of these four sections is read and written only through its
        /// matching public property.
        /// </summary>
        private DetailReportBand DetailReportOrders;
        private DetailReportBand DetailReportVat;
        private DetailReportBand DetailReportPayments;
        private DetailReportBand DetailReportCashPickups;
        private Parameter StoreName;
        private Parameter Address;
        private Parameter PhoneNumber;
        /// <summary>
        /// The printed-at line is visible only while this is false, through the expression Not
        /// ?HidePrintedAt.
        /// </summary>
        private Parameter HidePrintedAt;
        private Parameter FromDate;
        private Parameter ToDate;
        /// <summary>
        /// Printed in the footer as two decimals; for example, 150 prints as 150.00.
        /// </summary>
        private Parameter FloatCount;
        private Parameter ServiceCharges;
        /// <summary>
        /// Typed int and printed with {0}, so it shows no decimals.
        /// </summary>
        private Parameter TotalNumberofPeople;
        private Parameter TotalDiscount;
        /// <summary>
        /// Printed with "{0} REPORT"; for example, Z prints as Z REPORT.
        /// </summary>
        private Parameter ReportType;
        private Parameter User;

        public rptSaleSummaryReport()
        {
            InitializeComponent();
        }

        #region Data sources
        // Set at run time only, so the designer serialises none of them.
        /// <summary>Payment totals by payment type.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object PaymentDataSource { get { return DetailReportPayments.DataSource; } set { DetailReportPayments.DataSource = value; } }
        /// <summary>The cash pickups of the period.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object CashPickupDataSource { get { return DetailReportCashPickups.DataSource; } set { DetailReportCashPickups.DataSource = value; } }
        /// <summary>The order details of the period, grouped by VAT rate.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object OrderDetailDataSource { get { return DetailReportVat.DataSource; } set { DetailReportVat.DataSource = value; } }
        /// <summary>The orders of the period.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object OrderDataSource { get { return DetailReportOrders.DataSource; } set { DetailReportOrders.DataSource = value; } }
        #endregion

        /// <summary>
        /// Disposes components only on an explicit dispose, then passes the call on to the base
        /// report.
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
        /// Builds the header, the four sections and the footer, then registers the bands in the
        /// same order as the section levels. The period prints with hours and minutes here, since a
        /// summary can start and end within a day.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            Font bold = new Font("Calibri", 10F, FontStyle.Bold);

            TopMargin = new TopMarginBand { Name = "TopMargin", HeightF = 0F };
            BottomMargin = new BottomMarginBand { Name = "BottomMargin", HeightF = 10F };
            Detail = new DetailBand { Name = "Detail", HeightF = 0F };

            // Header: store, report type, period, printed at and by
            XRLabel labelStoreName = Label(new XRLabel(), "labelStoreName", 10F, 0F, 300F, "labelStoreName", "?StoreName", TextAlignment.MiddleCenter);
            labelStoreName.Font = new Font("Calibri", 12F, FontStyle.Bold);
            XRLabel labelAddress = Label(new XRLabel(), "labelAddress", 10F, 23F, 300F, "labelAddress", "?Address", TextAlignment.MiddleCenter);
            labelAddress.Multiline = true;
            XRLabel labelPhoneNumber = Label(new XRLabel(), "labelPhoneNumber", 10F, 46F, 300F, "labelPhoneNumber", "?PhoneNumber", TextAlignment.MiddleCenter);
            XRLabel labelReportType = Label(new XRLabel(), "labelReportType", 10F, 74F, 300F, "labelReportType", "?ReportType", TextAlignment.MiddleCenter);
            labelReportType.TextFormatString = "{0} REPORT";
            labelReportType.Font = new Font("Calibri", 12F, FontStyle.Bold);
            XRLabel labelFromDate = Label(new XRLabel(), "labelFromDate", 10F, 97F, 300F, "labelFromDate", "?FromDate");
            labelFromDate.TextFormatString = "From: {0:dd-MMM-yy HH:mm}";
            XRLabel labelToDate = Label(new XRLabel(), "labelToDate", 10F, 120F, 300F, "labelToDate", "?ToDate");
            labelToDate.TextFormatString = "To: {0:dd-MMM-yy HH:mm}";
            XRLabel labelPrintedAt = Label(new XRLabel(), "labelPrintedAt", 10F, 143F, 300F, "labelPrintedAt", "Now()");
            labelPrintedAt.TextFormatString = "Printed at: {0:dd-MMM-yy HH:mm}";
            labelPrintedAt.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Visible", "Not ?HidePrintedAt"));
            XRLabel labelUser = Label(new XRLabel(), "labelUser", 10F, 166F, 300F, "labelUser", "?User");
            labelUser.TextFormatString = "User: {0}";
            ReportHeader = new ReportHeaderBand { Name = "ReportHeader", HeightF = 194F };
            ReportHeader.Controls.AddRange(new XRControl[] { labelStoreName, labelAddress, labelPhoneNumber, labelReportType, labelFromDate, labelToDate, labelPrintedAt, labelUser });

            // Sales: totals over the orders
            DetailReportOrders = Section("DetailReportOrders", 0, "SALES", null,
                Figure("Orders", 0F, "ORDERS", "sumCount([Id])", "{0}", SummaryRunning.Report),
                Figure("SubTotal", 23F, "SUB TOTAL", "sumSum([Total])", "{0:0.00}", SummaryRunning.Report),
                Figure("DeliveryCharges", 46F, "DELIVERY CHARGES", "sumSum([DeliveryCharges])", "{0:0.00}", SummaryRunning.Report),
                Figure("Tips", 69F, "TIPS", "sumSum([Tip])", "{0:0.00}", SummaryRunning.Report),
                Figure("Vat", 92F, "VAT", "sumSum([VatTotal])", "{0:0.00}", SummaryRunning.Report),
                Figure("NetTotal", 115F, "NET TOTAL", "sumSum([NetTotal])", "{0:0.00}", SummaryRunning.Report));

            // VAT: one row per rate, with the value and the VAT of the lines at that rate
            XRLabel labelVatRate = Label(new XRLabel(), "labelVatRate", 10F, 0F, 100F, "labelVatRate", "[Vat]");
            labelVatRate.TextFormatString = "{0}%";
            XRLabel labelVatValue = Label(new XRLabel(), "labelVatValue", 110F, 0F, 100F, "labelVatValue", "sumSum([Total])", TextAlignment.MiddleRight);
            labelVatValue.Summary = new XRSummary { Running = SummaryRunning.Group };
            labelVatValue.TextFormatString = "{0:0.00}";
            XRLabel labelVatTotal = Label(new XRLabel(), "labelVatTotal", 210F, 0F, 100F, "labelVatTotal", "sumSum([VatTotal])", TextAlignment.MiddleRight);
            labelVatTotal.Summary = new XRSummary { Running = SummaryRunning.Group };
            labelVatTotal.TextFormatString = "{0:0.00}";
            GroupHeaderBand groupHeaderVat = new GroupHeaderBand { Name = "groupHeaderVat", HeightF = 23F };
            groupHeaderVat.GroupFields.Add(new GroupField("Vat", XRColumnSortOrder.Ascending));
            groupHeaderVat.Controls.AddRange(new XRControl[] { labelVatRate, labelVatValue, labelVatTotal });
            DetailReportVat = Section("DetailReportVat", 1, "VAT", null);
            DetailReportVat.Bands.Add(groupHeaderVat);

            // Payments by type, then their total
            DetailReportPayments = Section("DetailReportPayments", 2, "PAYMENTS",
                new XRControl[] {
                    Label(new XRLabel(), "labelPaymentType", 10F, 0F, 150F, "labelPaymentType", "[PaymentTypeName]"),
                    Label(new XRLabel(), "labelPaymentCount", 160F, 0F, 50F, "labelPaymentCount", "[PaymentCount]", TextAlignment.MiddleRight),
                    Amount(Label(new XRLabel(), "labelPaymentAmount", 210F, 0F, 100F, "labelPaymentAmount", "[TotalPaymentAmount]", TextAlignment.MiddleRight)) },
                Figure("PaymentTotal", 0F, "TOTAL", "sumSum([TotalPaymentAmount])", "{0:0.00}", SummaryRunning.Report));

            // Cash pickups, then their total
            XRLabel labelPickupTime = Label(new XRLabel(), "labelPickupTime", 10F, 0F, 80F, "labelPickupTime", "[CreationTime]");
            labelPickupTime.TextFormatString = "{0:HH:mm}";
            DetailReportCashPickups = Section("DetailReportCashPickups", 3, "CASH PICKUPS",
                new XRControl[] {
                    labelPickupTime,
                    Label(new XRLabel(), "labelPickupUser", 90F, 0F, 120F, "labelPickupUser", "[User].[Name]"),
                    Amount(Label(new XRLabel(), "labelPickupAmount", 210F, 0F, 100F, "labelPickupAmount", "[Amount]", TextAlignment.MiddleRight)) },
                Figure("PickupTotal", 0F, "TOTAL", "sumSum([Amount])", "{0:0.00}", SummaryRunning.Report));

            // Footer: the figures passed in
            ReportFooter = new ReportFooterBand { Name = "ReportFooter", HeightF = 100F };
            ReportFooter.Controls.AddRange(Figure("FloatCount", 5F, "FLOAT", "?FloatCount"));
            ReportFooter.Controls.AddRange(Figure("TotalDiscount", 28F, "DISCOUNTS", "?TotalDiscount"));
            ReportFooter.Controls.AddRange(Figure("ServiceCharges", 51F, "SERVICE CHARGES", "?ServiceCharges"));
            ReportFooter.Controls.AddRange(Figure("TotalNumberofPeople", 74F, "NUMBER OF PEOPLE", "?TotalNumberofPeople", "{0}"));

            StoreName = Param(new Parameter(), "StoreName");
            Address = Param(new Parameter(), "Address");
            PhoneNumber = Param(new Parameter(), "PhoneNumber");
            HidePrintedAt = Param(new Parameter(), "HidePrintedAt", typeof(bool));
            FromDate = Param(new Parameter(), "FromDate", typeof(DateTime));
            ToDate = Param(new Parameter(), "ToDate", typeof(DateTime));
            FloatCount = Param(new Parameter(), "FloatCount", typeof(double));
            ServiceCharges = Param(new Parameter(), "ServiceCharges", typeof(double));
            TotalNumberofPeople = Param(new Parameter(), "TotalNumberofPeople", typeof(int));
            TotalDiscount = Param(new Parameter(), "TotalDiscount", typeof(double));
            ReportType = Param(new Parameter(), "ReportType");
            User = Param(new Parameter(), "User");

            Bands.AddRange(new Band[] { TopMargin, BottomMargin, ReportHeader, Detail, DetailReportOrders, DetailReportVat, DetailReportPayments, DetailReportCashPickups, ReportFooter });
            Parameters.AddRange(new Parameter[] { StoreName, Address, PhoneNumber, HidePrintedAt, FromDate, ToDate, FloatCount, ServiceCharges, TotalNumberofPeople, TotalDiscount, ReportType, User });
            Font = new Font("Calibri", 10F);
            Margins = new Margins(0, 0, 0, 10);
            PageWidth = 320;
            PaperKind = PaperKind.Custom;
            Version = "21.1";
        }

        /// <summary>
        /// A section on its own data source: a bold title, one row of p_Row per record (none when
        /// null) and the p_Footer controls after the last record.
        /// </summary>
        private static DetailReportBand Section(string p_Name, int p_Level, string p_Title, XRControl[] p_Row, params XRControl[][] p_Footer)
        {
            // Every band and label name is prefixed with p_Name, so names stay distinct across
            // sections. For example, DetailReportVat yields DetailReportVatTitle,
            // DetailReportVatHeader, DetailReportVatDetail and DetailReportVatFooter.
            XRLabel title = Label(new XRLabel(), p_Name + "Title", 10F, 5F, 300F, p_Title);
            title.Font = new Font("Calibri", 10F, FontStyle.Bold);
            title.Borders = BorderSide.Bottom;
            ReportHeaderBand header = new ReportHeaderBand { Name = p_Name + "Header", HeightF = 30F };
            header.Controls.Add(title);
            // With a null p_Row the records are still walked but nothing prints per record. The
            // VAT section relies on this, showing only the group header it adds afterwards.
            DetailBand row = new DetailBand { Name = p_Name + "Detail", HeightF = p_Row == null ? 0F : 23F };
            if (p_Row != null)
                row.Controls.AddRange(p_Row);
            // Each figure gets 23 units of height. Six sales figures at Y 0 to 115 give 138, one
            // payment total gives 23, and the VAT section with no figures gives 0.
            ReportFooterBand footer = new ReportFooterBand { Name = p_Name + "Footer", HeightF = 23F * p_Footer.Length };
            foreach (XRControl[] figure in p_Footer)
                footer.Controls.AddRange(figure);
            // No DataSource is set here; it arrives later through the public properties.
            DetailReportBand section = new DetailReportBand { Name = p_Name, Level = p_Level };
            section.Bands.AddRange(new Band[] { header, row, footer });
            return section;
        }

        /// <summary>
        /// A caption on the left and, on the right, the value of p_Expression in p_Format; a
        /// summary expression needs p_Running.
        /// </summary>
        private static XRControl[] Figure(string p_Name, float p_Y, string p_Caption, string p_Expression, string p_Format = "{0:0.00}", SummaryRunning p_Running = SummaryRunning.None)
        {
            // The value sits at x 210 with width 100, beside the caption at x 10 with width 200,
            // filling the same 300-unit width as the header labels. It is named "label" + p_Name +
            // "Value", for example labelFloatCountValue.
            XRLabel value = Label(new XRLabel(), "label" + p_Name + "Value", 210F, p_Y, 100F, "", p_Expression, TextAlignment.MiddleRight);
            value.TextFormatString = p_Format;
            // A summary is always attached. With the default None, a parameter expression such as
            // ?FloatCount prints its plain value.
            value.Summary = new XRSummary { Running = p_Running };
            // The caption comes first and the value second; callers pass the pair straight to
            // Controls.AddRange.
            return new XRControl[] { Label(new XRLabel(), "label" + p_Name, 10F, p_Y, 200F, p_Caption), value };
        }

        /// <summary>
        /// Sets a two-decimal format and returns the same label, so it can wrap a Label call inside
        /// an array initialiser.
        /// </summary>
        private static XRLabel Amount(XRLabel p_Label)
        {
            p_Label.TextFormatString = "{0:0.00}";
            return p_Label;
        }
    }
}
