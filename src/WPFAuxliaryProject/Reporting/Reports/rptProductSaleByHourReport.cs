/*
 * Lays out a receipt-width DevExpress report that lists each order's product lines under a heading
 * for the hour the order falls in. The constructor builds every band and parameter through
 * InitializeComponent, with no data source set. At print time the two BeforePrint handlers read
 * the StoreLogo parameter, so the header shows either the logo or the store name. The hour heading
 * sums the orders' Total for its group, the nested detail report prints the lines, and the footer
 * sums Total over the whole report.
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
    /// Products sold by hour. The data source is the list of orders; the orders are grouped by
    /// the hour they were taken in, and under each hour their lines print with quantity and value.
    /// </summary>
    public class rptProductSaleByHourReport : XtraReport
    {
        /// <summary>
        /// Created at the start of InitializeComponent and released in Dispose.
        /// </summary>
        private IContainer components;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private GroupHeaderBand groupHeaderBand1;
        /// <summary>
        /// Zero height, so the orders themselves print nothing; the band only walks the orders for
        /// the nested detail report.
        /// </summary>
        private DetailBand Detail;
        /// <summary>
        /// Bound to OrderDetailGroups.OrderDetails of the current order, so its rows print under
        /// that order's hour heading.
        /// </summary>
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private ReportFooterBand ReportFooter;
        private XRPictureBox pictureBoxStoreLogo;
        private XRLabel xrLabel2;
        private XRLabel labelAddress;
        private XRLabel labelPhoneNumber;
        private XRLabel labelTitle;
        private XRLabel labelFromDate;
        private XRLabel labelToDate;
        private XRLabel labelPrintedBy;
        private XRTable tableHeading;
        private XRTableRow rowHeading;
        private XRLabel labelHour;
        private XRLabel labelHourSale;
        private XRTable tableLine;
        private XRTableRow rowLine;
        private XRLabel labelTotalSale;
        /// <summary>
        /// Read by the picture's ImageSource binding and by both BeforePrint handlers through
        /// Parameters["StoreLogo"], so its registered name must stay "StoreLogo".
        /// </summary>
        private Parameter StoreLogo;
        private Parameter StoreName;
        private Parameter Address;
        private Parameter PhoneNumber;
        private Parameter PrintedBy;
        private Parameter FromDate;
        private Parameter ToDate;

        public rptProductSaleByHourReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null value or a value whose text is empty counts as no logo. Nothing here sets Visible
        /// back to true.
        /// </summary>
        private void pictureBoxStoreLogo_BeforePrint(object sender, PrintEventArgs e)
        {
            if (Parameters["StoreLogo"].Value == null || Parameters["StoreLogo"].Value.ToString() == "")
            {
                pictureBoxStoreLogo.Visible = false;
            }
        }

        private void xrLabel2_BeforePrint(object sender, PrintEventArgs e)
        {
            // The store name prints only when there is no logo.
            if (Parameters["StoreLogo"].Value != null && Parameters["StoreLogo"].Value.ToString() != "")
            {
                // Cancelling skips this label for the current print. The test is the exact
                // negation of the logo handler's test, so exactly one of the logo and the name
                // prints.
                e.Cancel = true;
            }
        }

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
        /// The hour heading carries the hour's sale; the order band has no height, and its lines
        /// print through the detail report on OrderDetailGroups.OrderDetails.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            Font bold = new Font("Calibri", 10F, FontStyle.Bold);

            TopMargin = new TopMarginBand { Name = "TopMargin", HeightF = 0F };
            BottomMargin = new BottomMarginBand { Name = "BottomMargin", HeightF = 10F };
            Detail = new DetailBand { Name = "Detail", HeightF = 0F };

            pictureBoxStoreLogo = Place(new XRPictureBox(), "pictureBoxStoreLogo", 10F, 0F, 300F, 82F);
            pictureBoxStoreLogo.Sizing = ImageSizeMode.StretchImage;
            pictureBoxStoreLogo.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "ImageSource", "?StoreLogo"));
            pictureBoxStoreLogo.BeforePrint += new PrintEventHandler(pictureBoxStoreLogo_BeforePrint);
            xrLabel2 = Label(new XRLabel(), "xrLabel2", 10F, 82F, 300F, "xrLabel2", "?StoreName", TextAlignment.MiddleCenter);
            xrLabel2.Font = new Font("Calibri", 12F, FontStyle.Bold);
            xrLabel2.BeforePrint += new PrintEventHandler(xrLabel2_BeforePrint);
            labelAddress = Label(new XRLabel(), "labelAddress", 10F, 105F, 300F, "labelAddress", "?Address", TextAlignment.MiddleCenter);
            labelAddress.Multiline = true;
            labelPhoneNumber = Label(new XRLabel(), "labelPhoneNumber", 10F, 128F, 300F, "labelPhoneNumber", "?PhoneNumber", TextAlignment.MiddleCenter);
            labelTitle = Label(new XRLabel(), "labelTitle", 10F, 156F, 300F, "PRODUCT SALE BY HOUR", null, TextAlignment.MiddleCenter);
            labelTitle.Font = bold;
            labelFromDate = Label(new XRLabel(), "labelFromDate", 10F, 179F, 300F, "labelFromDate", "?FromDate");
            labelFromDate.TextFormatString = "From: {0:dd-MMM-yy}";
            labelToDate = Label(new XRLabel(), "labelToDate", 10F, 202F, 300F, "labelToDate", "?ToDate");
            labelToDate.TextFormatString = "To: {0:dd-MMM-yy}";
            labelPrintedBy = Label(new XRLabel(), "labelPrintedBy", 10F, 225F, 300F, "labelPrintedBy", "'Printed by: ' + ?PrintedBy");
            tableHeading = Table(new XRTable(), "tableHeading", rowHeading = new XRTableRow(), "rowHeading", 10F, 253F, 300F,
                Cell(new XRTableCell(), "cellHeadingProduct", 2D, "PRODUCT"),
                Cell(new XRTableCell(), "cellHeadingQuantity", 0.8D, "QTY"),
                Cell(new XRTableCell(), "cellHeadingValue", 1D, "VALUE"));
            tableHeading.Font = bold;
            tableHeading.Borders = BorderSide.Bottom;
            ReportHeader = new ReportHeaderBand { Name = "ReportHeader", HeightF = 283F };
            ReportHeader.Controls.AddRange(new XRControl[] { pictureBoxStoreLogo, xrLabel2, labelAddress, labelPhoneNumber, labelTitle, labelFromDate, labelToDate, labelPrintedBy, tableHeading });

            labelHour = Label(new XRLabel(), "labelHour", 10F, 5F, 200F, "labelHour", "[CreationDateTrimmedToHour]");
            labelHour.TextFormatString = "{0:dd-MMM-yy HH:00}";
            labelHour.Font = bold;
            labelHourSale = Label(new XRLabel(), "labelHourSale", 210F, 5F, 100F, "labelHourSale", "sumSum([Total])", TextAlignment.MiddleRight);
            labelHourSale.Summary = new XRSummary { Running = SummaryRunning.Group };
            labelHourSale.TextFormatString = "{0:0.00}";
            labelHourSale.Font = bold;
            groupHeaderBand1 = new GroupHeaderBand { Name = "groupHeaderBand1", HeightF = 30F };
            groupHeaderBand1.GroupFields.Add(new GroupField("CreationDateTrimmedToHour", XRColumnSortOrder.Ascending));
            groupHeaderBand1.Controls.AddRange(new XRControl[] { labelHour, labelHourSale });

            XRTableCell cellValue = Cell(new XRTableCell(), "cellValue", 1D, "cellValue", "[Total]");
            cellValue.TextFormatString = "{0:0.00}";
            tableLine = Table(new XRTable(), "tableLine", rowLine = new XRTableRow(), "rowLine", 10F, 0F, 300F,
                Cell(new XRTableCell(), "cellProduct", 2D, "cellProduct", "[Product].[Name]"),
                Cell(new XRTableCell(), "cellQuantity", 0.8D, "cellQuantity", "[Quantity]"),
                cellValue);
            Detail1 = new DetailBand { Name = "Detail1", HeightF = 25F };
            Detail1.Controls.Add(tableLine);
            DetailReport = new DetailReportBand { Name = "DetailReport", DataMember = "OrderDetailGroups.OrderDetails", Level = 0 };
            DetailReport.Bands.Add(Detail1);

            labelTotalSale = Label(new XRLabel(), "labelTotalSale", 10F, 5F, 300F, "labelTotalSale", "sumSum([Total])", TextAlignment.MiddleRight);
            labelTotalSale.Summary = new XRSummary { Running = SummaryRunning.Report };
            labelTotalSale.TextFormatString = "TOTAL: {0:0.00}";
            labelTotalSale.Font = bold;
            ReportFooter = new ReportFooterBand { Name = "ReportFooter", HeightF = 30F };
            ReportFooter.Controls.Add(labelTotalSale);

            StoreLogo = Param(new Parameter(), "StoreLogo");
            StoreName = Param(new Parameter(), "StoreName");
            Address = Param(new Parameter(), "Address");
            PhoneNumber = Param(new Parameter(), "PhoneNumber");
            PrintedBy = Param(new Parameter(), "PrintedBy");
            FromDate = Param(new Parameter(), "FromDate", typeof(DateTime), true);
            ToDate = Param(new Parameter(), "ToDate", typeof(DateTime), true);

            Bands.AddRange(new Band[] { TopMargin, BottomMargin, ReportHeader, groupHeaderBand1, Detail, DetailReport, ReportFooter });
            Parameters.AddRange(new Parameter[] { StoreLogo, StoreName, Address, PhoneNumber, PrintedBy, FromDate, ToDate });
            Font = new Font("Calibri", 10F);
            Margins = new Margins(0, 0, 0, 10);
            PageWidth = 320;
            PaperKind = PaperKind.Custom;
            Version = "21.1";
        }
    }
}
