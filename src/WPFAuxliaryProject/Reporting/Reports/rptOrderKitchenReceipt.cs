/*
 * Prints a kitchen ticket for one order from a JSON data source. The header shows the order type
 * with its daily number, the table, covers, pager and customer name. Nested detail bands then walk
 * the order detail groups, sorted by course position, their order details and each detail's
 * add-ons. The footer holds a quantity count, the order taker and a customer block, followed by an
 * optional payments band. The handlers here hide or cancel controls for each row, based on the
 * current column values. The add-on type headings share the AddOns list, which is reset per add-on
 * section, checked before a label prints and appended to after it prints.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;

namespace WPFAuxliaryProject.Reporting.Reports
{
    public partial class rptOrderKitchenReceipt : XtraReport
    {
        #region Fields

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        /// <summary>
        /// Feeds the report and every detail band, so each band's DataMember path, such as
        /// OrderDetailGroups.OrderDetails, must match names in this source's schema.
        /// </summary>
        private DevExpress.DataAccess.Json.JsonDataSource jsonDataSource1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel lblDeliverOnValue;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel lblNoOfPeople;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRPanel panelCustomerInfo;
        private DevExpress.XtraReports.UI.XRLine lineCustomerInfoTopMost;
        private DevExpress.XtraReports.UI.XRLabel labelCustomerInfoHeading;
        private DevExpress.XtraReports.UI.XRLine lineCustomerInfoBottom;
        private DevExpress.XtraReports.UI.XRLine lineCustomerInfoTop;
        private DevExpress.XtraReports.UI.XRTable tableCustomerInfo;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.Parameters.Parameter StoreName;
        private DevExpress.XtraReports.Parameters.Parameter PhoneNumber;
        private DevExpress.XtraReports.Parameters.Parameter Address;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport3;
        private DevExpress.XtraReports.UI.DetailBand Detail3;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport4;
        private DevExpress.XtraReports.UI.DetailBand Detail4;
        private DevExpress.XtraReports.UI.XRPanel SplitterPanel;
        private DevExpress.XtraReports.UI.XRLine SplitterLine;
        private DevExpress.XtraReports.UI.XRLabel labelNotes;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader1;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.CalculatedField OrderTakenBy;
        private DevExpress.XtraReports.UI.CalculatedField OrderNumber;
        private DevExpress.XtraReports.UI.CalculatedField GrossTotal;
        private DevExpress.XtraReports.UI.CalculatedField FormattedAddOnType;
        private DevExpress.XtraReports.UI.CalculatedField FormattedAddOnName;
        private DevExpress.XtraReports.Parameters.Parameter StoreLogo;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailBand Detail5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;

        /// <summary>
        /// Heading texts already printed in the current add-on section. DetailReport_BeforePrint
        /// clears it, xrLabel19_BeforePrint reads it and xrLabel19_AfterPrint adds to it.
        /// </summary>
        List<string> AddOns = new List<string>();
        #endregion Fields

        #region Methods
        public rptOrderKitchenReceipt(bool p_PrintPaymentAmount)
        {
            InitializeComponent();
            // DetailReport1 iterates OrderPayments, so false drops every payment type name and
            // amount line from the ticket.
            DetailReport1.Visible = p_PrintPaymentAmount;
        }

        private void DetailReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // A new list for each section, so an add-on type printed under one item shows again
            // under the next.
            AddOns = new List<string>();
        }

        private void xrLabel19_AfterPrint(object sender, EventArgs e)
        {
            // Recorded after printing, so a later add-on row in the same section with the same
            // heading text finds it and is suppressed.
            AddOns.Add(xrLabel19.Text);
        }

        private void xrLabel19_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // FormattedAddOnType upper-cases the type name and adds a colon. Add-ons of types
            // Topping, Topping, Sauce therefore print "TOPPING:", nothing, "SAUCE:", and only the
            // first of each type keeps its heading.
            if (AddOns.Contains(xrLabel19.Text))
            {
                e.Cancel = true;
            }
        }

        private void labelNotes_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Read from DetailReport4 because that band iterates OrderDetails, where
            // SpecialInstructions lives. The cast gives null for a missing value, which counts as
            // blank and cancels only the "Note:" prefix.
            if (string.IsNullOrWhiteSpace((string)DetailReport4.GetCurrentColumnValue("SpecialInstructions")))
            {
                e.Cancel = true;
            }
        }

        private void panelCustomerInfo_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The report-level row is the order root. Hiding all five children leaves the panel,
            // which is set to shrink, with nothing to print.
            if (GetCurrentColumnValue("Customer") == null)
            {
                tableCustomerInfo.Visible = false;
                lineCustomerInfoTop.Visible = false;
                lineCustomerInfoBottom.Visible = false;
                lineCustomerInfoTopMost.Visible = false;
                labelCustomerInfoHeading.Visible = false;
            }
        }

        private void lblNoOfPeople_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Convert.ToInt32 turns a null NumberOfPeople into 0, so a missing count cancels the
            // "Covers:" label just as a count of 0 does.
            if (Convert.ToInt32(GetCurrentColumnValue("NumberOfPeople")) == 0)
            {
                e.Cancel = true;
            }
        }

        private void SplitterLine_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // A null HasSplitter goes to the else branch and hides the line.
            if (DetailReport4.GetCurrentColumnValue("HasSplitter") != null)
            {
                bool splitter = false;
                // TryParse accepts "True" or "False" in any case; any other text leaves splitter
                // false.
                bool.TryParse(DetailReport4.GetCurrentColumnValue("HasSplitter").ToString(), out splitter);
                SplitterLine.Visible = splitter;
            }
            else
                SplitterLine.Visible = false;
        }

        private void lblDeliverOnValue_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            int orderType = Convert.ToInt32(GetCurrentColumnValue("OrderType"));

            // The label starts hidden in the layout, so only Delivery or Collection orders show
            // the "Wanted Time:" line.
            if (orderType == (int)Data.Entities.OrderTypeEnum.Delivery || orderType == (int)Data.Entities.OrderTypeEnum.Collection)
                lblDeliverOnValue.Visible = true;
        }

        /// <summary>
        /// A course that sets PrintOnKitchenReceipt to false
        /// prints no heading.
        /// </summary>
        private void xrLabel3_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // DetailReport3 iterates OrderDetailGroups, so this is the group's Course object, read
            // dynamically. A null course leaves the heading printing.
            dynamic course = DetailReport3.GetCurrentColumnValue("Course");

            if (course != null)
            {
                if (course.PrintOnKitchenReceipt == false)
                    e.Cancel = true;
            }
        }

        private void xrTableCell2_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            var cell = sender as XRTableCell;
            dynamic curRow = cell.Report.GetCurrentRow();
            // GetCurrentRow is called on the band that owns the cell; a null row falls through to
            // the bold branch.
            if (curRow != null && curRow.IsRemoved)
            {
                // Both branches assign a font because the same cell instance prints every row.
                // Without the else, a struck-out font from one row would carry over to the next.
                // Both also replace the layout's Calibri 11.
                cell.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Strikeout);
            }
            else
            {
                cell.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit dispose, not from a
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Methods
    }
}
