/*
 * Lays out a receipt-width DevExpress report that totals the order details of one super category,
 * with one row per category. Records are grouped by Product.Category.Name in ascending order. Each
 * group row shows the group's sum of Quantity and of Total − DiscountTotal + AddOnTotal, and the
 * footer applies the same value expression over all records. The two BeforePrint handlers read the
 * StoreLogo parameter, so the header shows the logo when one is given and the store name
 * otherwise.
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
    /// Sales of one super category by category. The data source is the list of order details of
    /// that super category; one row prints per category with its quantity and value.
    /// </summary>
    public class rptSaleBySuperCategoryReport : XtraReport
    {
        /// <summary>
        /// Created at the start of InitializeComponent and released in Dispose.
        /// </summary>
        private IContainer components;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private GroupHeaderBand groupHeaderBand1;
        private DetailBand Detail;
        private ReportFooterBand ReportFooter;
        private XRPictureBox pictureBoxStoreLogo;
        private XRLabel xrLabel2;
        private XRLabel labelAddress;
        private XRLabel labelPhoneNumber;
        private XRLabel labelTitle;
        private XRLabel labelSuperCategory;
        private XRLabel labelFromDate;
        private XRLabel labelToDate;
        private XRLabel labelPrintedBy;
        private XRTable tableHeading;
        private XRTableRow rowHeading;
        private XRTable tableGroup;
        private XRTableRow rowGroup;
        /// <summary>
        /// Shows the category name of the group's first record; every record in the group shares
        /// that name through the group field.
        /// </summary>
        private XRTableCell cellCategory;
        /// <summary>
        /// Resets per group. For example, lines of quantity 2 and 3 in one category print 5.
        /// </summary>
        private XRTableCell cellGroupQuantity;
        /// <summary>
        /// A line with Total 10.00, DiscountTotal 1.50 and AddOnTotal 0.50 adds 9.00 to its
        /// category's value. It also adds 9.00 to the footer total.
        /// </summary>
        private XRTableCell cellGroupValue;
        private XRLabel labelTotalValue;
        private Parameter StoreLogo;
        private Parameter StoreName;
        private Parameter Address;
        private Parameter PhoneNumber;
        private Parameter PrintedBy;
        /// <summary>
        /// Feeds only labelSuperCategory. Nothing in this report filters the records by it.
        /// </summary>
        private Parameter SuperCategory;
        private Parameter FromDate;
        private Parameter ToDate;

        public rptSaleBySuperCategoryReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null value or a value whose text is empty counts as no logo, and the picture is then
        /// hidden.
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
                // Cancels the name when a logo is present. The test mirrors the logo handler's, so
                // exactly one of the two prints.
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
        /// The detail band has no height, so only the group rows print, one per category name in
        /// ascending order; the footer sums the value of every line.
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
            labelTitle = Label(new XRLabel(), "labelTitle", 10F, 156F, 300F, "SALE BY SUPER CATEGORY", null, TextAlignment.MiddleCenter);
            labelTitle.Font = bold;
            labelSuperCategory = Label(new XRLabel(), "labelSuperCategory", 10F, 179F, 300F, "labelSuperCategory", "?SuperCategory", TextAlignment.MiddleCenter);
            labelFromDate = Label(new XRLabel(), "labelFromDate", 10F, 202F, 300F, "labelFromDate", "?FromDate");
            labelFromDate.TextFormatString = "From: {0:dd-MMM-yy}";
            labelToDate = Label(new XRLabel(), "labelToDate", 10F, 225F, 300F, "labelToDate", "?ToDate");
            labelToDate.TextFormatString = "To: {0:dd-MMM-yy}";
            labelPrintedBy = Label(new XRLabel(), "labelPrintedBy", 10F, 248F, 300F, "labelPrintedBy", "'Printed by: ' + ?PrintedBy");
            tableHeading = Table(new XRTable(), "tableHeading", rowHeading = new XRTableRow(), "rowHeading", 10F, 276F, 300F,
                Cell(new XRTableCell(), "cellHeadingCategory", 2D, "CATEGORY"),
                Cell(new XRTableCell(), "cellHeadingQuantity", 0.8D, "QTY"),
                Cell(new XRTableCell(), "cellHeadingValue", 1D, "VALUE"));
            tableHeading.Font = bold;
            tableHeading.Borders = BorderSide.Bottom;
            ReportHeader = new ReportHeaderBand { Name = "ReportHeader", HeightF = 306F };
            ReportHeader.Controls.AddRange(new XRControl[] { pictureBoxStoreLogo, xrLabel2, labelAddress, labelPhoneNumber, labelTitle, labelSuperCategory, labelFromDate, labelToDate, labelPrintedBy, tableHeading });

            tableGroup = Table(new XRTable(), "tableGroup", rowGroup = new XRTableRow(), "rowGroup", 10F, 0F, 300F,
                cellCategory = Cell(new XRTableCell(), "cellCategory", 2D, "cellCategory", "[Product].[Category].[Name]"),
                cellGroupQuantity = Cell(new XRTableCell(), "cellGroupQuantity", 0.8D, "cellGroupQuantity", "sumSum([Quantity])"),
                cellGroupValue = Cell(new XRTableCell(), "cellGroupValue", 1D, "cellGroupValue", "sumSum([Total] - [DiscountTotal] + [AddOnTotal])"));
            cellGroupQuantity.Summary = new XRSummary { Running = SummaryRunning.Group };
            cellGroupValue.Summary = new XRSummary { Running = SummaryRunning.Group };
            cellGroupValue.TextFormatString = "{0:0.00}";
            groupHeaderBand1 = new GroupHeaderBand { Name = "groupHeaderBand1", HeightF = 25F };
            groupHeaderBand1.GroupFields.Add(new GroupField("Product.Category.Name", XRColumnSortOrder.Ascending));
            groupHeaderBand1.Controls.Add(tableGroup);

            labelTotalValue = Label(new XRLabel(), "labelTotalValue", 10F, 5F, 300F, "labelTotalValue", "sumSum([Total] - [DiscountTotal] + [AddOnTotal])", TextAlignment.MiddleRight);
            labelTotalValue.TextFormatString = "TOTAL: {0:0.00}";
            labelTotalValue.Summary = new XRSummary { Running = SummaryRunning.Report };
            labelTotalValue.Font = bold;
            ReportFooter = new ReportFooterBand { Name = "ReportFooter", HeightF = 30F };
            ReportFooter.Controls.Add(labelTotalValue);

            StoreLogo = Param(new Parameter(), "StoreLogo");
            StoreName = Param(new Parameter(), "StoreName");
            Address = Param(new Parameter(), "Address");
            PhoneNumber = Param(new Parameter(), "PhoneNumber");
            PrintedBy = Param(new Parameter(), "PrintedBy");
            SuperCategory = Param(new Parameter(), "SuperCategory");
            FromDate = Param(new Parameter(), "FromDate", typeof(DateTime), true);
            ToDate = Param(new Parameter(), "ToDate", typeof(DateTime), true);

            Bands.AddRange(new Band[] { TopMargin, BottomMargin, ReportHeader, groupHeaderBand1, Detail, ReportFooter });
            Parameters.AddRange(new Parameter[] { StoreLogo, StoreName, Address, PhoneNumber, PrintedBy, SuperCategory, FromDate, ToDate });
            Font = new Font("Calibri", 10F);
            Margins = new Margins(0, 0, 0, 10);
            PageWidth = 320;
            PaperKind = PaperKind.Custom;
            Version = "21.1";
        }
    }
}
