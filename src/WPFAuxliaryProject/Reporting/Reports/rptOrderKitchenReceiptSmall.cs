/*
 * A DevExpress XtraReport that lays out a small kitchen receipt for an order. The constructor
 * builds the designer controls, hooks a handler that styles one table cell per row, and shows or
 * hides the DetailReport1 band according to a flag. The BeforePrint handlers read the current row
 * of the report or of a detail band and either cancel printing of a control or change its
 * visibility, covering notes, the people count, courses, customer details, a splitter line and the
 * delivery time label. Three handlers share the AddOns list so that repeated add-on text prints
 * only once per section.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;

namespace WPFAuxliaryProject.Reporting.Reports
{
    public partial class rptOrderKitchenReceiptSmall : DevExpress.XtraReports.UI.XtraReport
    {
        #region Fields 

        /// <summary>
        /// Holds designer components and is disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.DataAccess.Json.JsonDataSource jsonDataSource1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.Parameters.Parameter StoreName;
        private DevExpress.XtraReports.Parameters.Parameter PhoneNumber;
        private DevExpress.XtraReports.Parameters.Parameter Address;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.CalculatedField OrderTakenBy;
        private DevExpress.XtraReports.UI.CalculatedField OrderNumber;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.CalculatedField GrossTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.CalculatedField FormattedAddOnType;
        private DevExpress.XtraReports.UI.XRLine lineCustomerInfoTop;
        private DevExpress.XtraReports.UI.XRLine lineCustomerInfoBottom;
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
        private DevExpress.XtraReports.UI.XRLabel labelNotes;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.CalculatedField FormattedAddOnName;
        private DevExpress.XtraReports.UI.XRPanel panelCustomerInfo;
        private DevExpress.XtraReports.UI.XRLine lineCustomerInfoTopMost;
        private DevExpress.XtraReports.UI.XRLabel labelCustomerInfoHeading;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.Parameters.Parameter StoreLogo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel lblNoOfPeople;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRPanel SplitterPanel;
        private DevExpress.XtraReports.UI.XRLine SplitterLine;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRLabel lblDeliverOnValue;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailBand Detail5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;

        #endregion Fields 

        #region Methods 
        DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        DevExpress.XtraReports.UI.DetailReportBand DetailReport3;
        private DevExpress.XtraReports.UI.DetailBand Detail3;
        DevExpress.XtraReports.UI.DetailReportBand DetailReport4;
        private DevExpress.XtraReports.UI.DetailBand Detail4;

        /// <summary>
        /// Texts already printed by xrLabel19 in the current section, used to suppress repeats; it
        /// is replaced with a fresh list whenever DetailReport_BeforePrint runs.
        /// </summary>
        List<string> AddOns = new List<string>();

        /// <summary>
        /// p_PrintPaymentAmount decides whether the DetailReport1 band prints at all.
        /// InitializeComponent must run first because it creates xrTableCell2 and DetailReport1,
        /// which the next two lines use.
        /// </summary>
        public rptOrderKitchenReceiptSmall(bool p_PrintPaymentAmount)
        {
            InitializeComponent();
            this.xrTableCell2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrTableCell2_BeforePrint);            
            DetailReport1.Visible = p_PrintPaymentAmount;
        }

        /// <summary>
        /// Giving each section a new list means an add-on printed in one section can still print
        /// again in the next, instead of being suppressed for the whole receipt.
        /// </summary>
        private void DetailReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            //We have to create a new list for each of the sections.
            AddOns = new List<string>();
        }

        /// <summary>
        /// Records the text after it prints, so the BeforePrint check below sees it for the later
        /// rows of the same section.
        /// </summary>
        private void xrLabel19_AfterPrint(object sender, EventArgs e)
        {
            AddOns.Add(xrLabel19.Text);
        }

        /// <summary>
        /// Uses List.Contains with the default string comparison, which is exact and
        /// case-sensitive, so for the texts "Cheese", "Cheese", "cheese" the second is cancelled
        /// and the third still prints.
        /// </summary>
        private void xrLabel19_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (AddOns.Contains(xrLabel19.Text))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The value comes from DetailReport4's current row, not the main report's. A null column
        /// value casts to null and counts as empty, so the label is cancelled. Whitespace-only text
        /// is also cancelled.
        /// </summary>
        private void labelNotes_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (string.IsNullOrWhiteSpace((string)DetailReport4.GetCurrentColumnValue("SpecialInstructions")))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Only the table, the three lines and the heading are hidden; the panel itself still
        /// prints. Nothing here sets them visible again.
        /// </summary>
        private void panelCustomerInfo_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (GetCurrentColumnValue("Customer") == null)
            {
                // No customer information found. Hide it.

                tableCustomerInfo.Visible = false;
                lineCustomerInfoTop.Visible = false;
                lineCustomerInfoBottom.Visible = false;
                lineCustomerInfoTopMost.Visible = false;
                labelCustomerInfoHeading.Visible = false;                
            }
        }

        private void lblNoOfPeople_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Convert.ToInt32 turns a null value into 0, so a missing NumberOfPeople also cancels
            // the label, just as an explicit 0 does.
            if (Convert.ToInt32(GetCurrentColumnValue("NumberOfPeople")) == 0)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Visibility is set on every row, so a row without a splitter hides the line again after
        /// an earlier row showed it.
        /// </summary>
        private void SplitterLine_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (DetailReport4.GetCurrentColumnValue("HasSplitter") != null)
            {
                bool splitter = false;
                // The value is parsed from its string form, so both a boolean true and the text
                // "True" show the line; text that fails to parse leaves splitter false and hides
                // it.
                bool.TryParse(DetailReport4.GetCurrentColumnValue("HasSplitter").ToString(), out splitter);
                SplitterLine.Visible = splitter;
            }
            else
                SplitterLine.Visible = false;
        }

        /// <summary>
        /// This handler only ever switches the label on, so for other order types it keeps whatever
        /// visibility it already had.
        /// </summary>
        private void lblDeliverOnValue_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // A missing OrderType also converts to 0, which matches neither Delivery nor Collection.
            int orderType = Convert.ToInt32(GetCurrentColumnValue("OrderType"));

            if (orderType == (int)Data.Entities.OrderTypeEnum.Delivery || orderType == (int)Data.Entities.OrderTypeEnum.Collection)
                lblDeliverOnValue.Visible = true;
        }

        private void xrLabel3_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // dynamic lets the handler read PrintOnKitchenReceipt without a compile-time type; if
            // the object has no such member, the lookup fails at run time.
            dynamic course = DetailReport3.GetCurrentColumnValue("Course");

            // A row with no Course prints normally, and only a course flagged false is left off
            // the kitchen receipt.
            if (course != null)
            {
                if (course.PrintOnKitchenReceipt == false)
                    e.Cancel = true;
            }
        }
        /// <summary>
        /// Runs for every row, because the constructor subscribes it to xrTableCell2's BeforePrint.
        /// </summary>
        private void xrTableCell2_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            var cell = sender as XRTableCell;
            // The row comes from the report that owns the cell, which may be a detail band's data
            // rather than the main report's, and its IsRemoved member is read dynamically.
            dynamic curRow = cell.Report.GetCurrentRow();
            // The null check comes first, so a null row gets the bold font instead of failing on
            // IsRemoved.
            if (curRow != null && curRow.IsRemoved)
            {
                // Both branches use Arial 10 and differ only in style. Removed items are struck
                // through so the kitchen can still see them, and all other items are bold.
                cell.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Strikeout);
            }
            else
            {
                cell.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            }
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary> 
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param> 
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer added no container-held components, so the
            // check avoids disposing a null reference.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, whether or not disposing is true, so the base report releases its own
            // resources.
            base.Dispose(disposing);
        }
        #endregion Methods 


    }
}
