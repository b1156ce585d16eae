/*
 * Builds a clock-in and clock-out list for a 320-wide page: a header band with the store name, the
 * title, a date range from hidden parameters and a column heading, then one detail row per entry.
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
    /// Clock-in and clock-out times. The data source is the list of clock entries; one row prints
    /// per entry with the user, both times and the hours between them (blank while clocked in).
    /// </summary>
    public class rptClockInOutReport : XtraReport
    {
        private IContainer components;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private DetailBand Detail;
        private XRLabel labelStoreName;
        private XRLabel labelTitle;
        private XRLabel labelFromDate;
        private XRLabel labelToDate;
        private XRTable tableHeading;
        private XRTableRow rowHeading;
        private XRTable tableEntry;
        private XRTableRow rowEntry;
        private Parameter StoreName;
        private Parameter FromDate;
        private Parameter ToDate;

        public rptClockInOutReport()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The heading and entry tables share the cell weights 1.2, 1, 1 and 0.6, so their columns
        /// line up. The hours cell divides DateDiffMinute by 60.0, so 90 minutes prints as 1.50,
        /// and a null ClockOutTime gives null, which prints blank.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            Font bold = new Font("Calibri", 10F, FontStyle.Bold);

            TopMargin = new TopMarginBand { Name = "TopMargin", HeightF = 0F };
            BottomMargin = new BottomMarginBand { Name = "BottomMargin", HeightF = 10F };

            labelStoreName = Label(new XRLabel(), "labelStoreName", 10F, 0F, 300F, "labelStoreName", "?StoreName", TextAlignment.MiddleCenter);
            labelStoreName.Font = new Font("Calibri", 12F, FontStyle.Bold);
            labelTitle = Label(new XRLabel(), "labelTitle", 10F, 28F, 300F, "CLOCK IN / OUT", null, TextAlignment.MiddleCenter);
            labelTitle.Font = bold;
            labelFromDate = Label(new XRLabel(), "labelFromDate", 10F, 51F, 300F, "labelFromDate", "?FromDate");
            labelFromDate.TextFormatString = "From: {0:dd-MMM-yy}";
            labelToDate = Label(new XRLabel(), "labelToDate", 10F, 74F, 300F, "labelToDate", "?ToDate");
            labelToDate.TextFormatString = "To: {0:dd-MMM-yy}";
            tableHeading = Table(new XRTable(), "tableHeading", rowHeading = new XRTableRow(), "rowHeading", 10F, 102F, 300F,
                Cell(new XRTableCell(), "cellHeadingUser", 1.2D, "USER"),
                Cell(new XRTableCell(), "cellHeadingIn", 1D, "IN"),
                Cell(new XRTableCell(), "cellHeadingOut", 1D, "OUT"),
                Cell(new XRTableCell(), "cellHeadingHours", 0.6D, "HOURS"));
            tableHeading.Font = bold;
            tableHeading.Borders = BorderSide.Bottom;
            ReportHeader = new ReportHeaderBand { Name = "ReportHeader", HeightF = 132F };
            ReportHeader.Controls.AddRange(new XRControl[] { labelStoreName, labelTitle, labelFromDate, labelToDate, tableHeading });

            XRTableCell cellIn = Cell(new XRTableCell(), "cellIn", 1D, "cellIn", "[ClockInTime]");
            cellIn.TextFormatString = "{0:dd/MM HH:mm}";
            XRTableCell cellOut = Cell(new XRTableCell(), "cellOut", 1D, "cellOut", "[ClockOutTime]");
            cellOut.TextFormatString = "{0:dd/MM HH:mm}";
            XRTableCell cellHours = Cell(new XRTableCell(), "cellHours", 0.6D, "cellHours", "Iif(IsNull([ClockOutTime]), null, DateDiffMinute([ClockInTime], [ClockOutTime]) / 60.0)");
            cellHours.TextFormatString = "{0:0.00}";
            tableEntry = Table(new XRTable(), "tableEntry", rowEntry = new XRTableRow(), "rowEntry", 10F, 0F, 300F,
                Cell(new XRTableCell(), "cellUser", 1.2D, "cellUser", "[User].[Name]"), cellIn, cellOut, cellHours);
            Detail = new DetailBand { Name = "Detail", HeightF = 25F };
            Detail.Controls.Add(tableEntry);

            StoreName = Param(new Parameter(), "StoreName");
            FromDate = Param(new Parameter(), "FromDate", typeof(DateTime), true);
            ToDate = Param(new Parameter(), "ToDate", typeof(DateTime), true);

            Bands.AddRange(new Band[] { TopMargin, BottomMargin, ReportHeader, Detail });
            Parameters.AddRange(new Parameter[] { StoreName, FromDate, ToDate });
            Font = new Font("Calibri", 10F);
            Margins = new Margins(0, 0, 0, 10);
            PageWidth = 320;
            PaperKind = PaperKind.Custom;
            Version = "21.1";
        }
    }
}
