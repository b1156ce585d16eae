/*
 * Builds a large-format kitchen receipt on a DevExpress report that reads a JSON data source
 * through several nested detail report bands, and uses print events to hide, show or restyle
 * controls for each record. The constructor attaches the item-cell styling handler and turns the
 * payment band on or off. Add-on labels share one list of texts already printed: it is emptied
 * when the DetailReport band begins, checked before each add-on label prints and extended after it
 * prints. Other handlers suppress or hide controls based on the current row's values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows;
using DevExpress.XtraReports.UI;


namespace WPFAuxliaryProject.Reporting.Reports
{
    public partial class rptOrderKitchenReceiptLarge : XtraReport

    {
        private System.ComponentModel.IContainer components;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private DevExpress.DataAccess.Json.JsonDataSource jsonDataSource1;
        private XRLabel xrLabel4;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private ReportHeaderBand ReportHeader;
        private ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.Parameters.Parameter StoreName;
        private DevExpress.XtraReports.Parameters.Parameter PhoneNumber;
        private DevExpress.XtraReports.Parameters.Parameter Address;
        private DetailReportBand DetailReport2;
        private DetailBand Detail2;
        private DetailReportBand DetailReport3;
        private DetailBand Detail3;
        private DetailReportBand DetailReport4;
        private DetailBand Detail4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
        private XRLine xrLine6;
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private CalculatedField OrderTakenBy;
        private CalculatedField OrderNumber;
        private XRLabel xrLabel23;
        private XRLabel xrLabel25;
        private CalculatedField GrossTotal;
        private XRLabel xrLabel19;
        private ReportHeaderBand ReportHeader2;
        private XRLabel xrLabel20;
        private CalculatedField FormattedAddOnType;
        private XRLine lineCustomerInfoTop;
        private XRLine lineCustomerInfoBottom;
        private XRTable tableCustomerInfo;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell9;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell10;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRLabel labelNotes;
        private XRLabel xrLabel24;
        private CalculatedField FormattedAddOnName;
        private XRPanel panelCustomerInfo;
        private XRLine lineCustomerInfoTopMost;
        private XRLabel labelCustomerInfoHeading;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private DevExpress.XtraReports.Parameters.Parameter StoreLogo;
        private XRLabel xrLabel1;
        private XRLabel lblNoOfPeople;
        private XRLabel xrLabel2;
        private GroupHeaderBand groupHeaderBand1;
        private XRLabel xrLabel3;
        private XRLabel xrLabel7;
        private XRPanel SplitterPanel;
        private XRLine SplitterLine;
        private XRPanel xrPanel1;
        private XRLine xrLine5;
        private XRLabel lblDeliverOnValue;
        private DetailReportBand DetailReport1;
        private DetailBand Detail5;
        private XRLabel xrLabel10;
        private XRLabel xrLabel9;
        private XRLabel xrLabel8;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell8;
        private XRLine xrLine4;

        /// <summary>
        /// Texts of add-on labels already printed during the current DetailReport pass, used to
        /// print each distinct add-on only once.
        /// </summary>
        List<string> AddOns = new List<string>();

        /// <summary>
        /// When p_PrintPaymentAmount is false, the DetailReport1 band and everything inside it are
        /// left out of the receipt.
        /// </summary>
        public rptOrderKitchenReceiptLarge(bool p_PrintPaymentAmount)
        {
            // Must run first because it creates xrTableCell2 and DetailReport1; touching them
            // before this call would throw a NullReferenceException.
            InitializeComponent();

            xrTableCell2.BeforePrint +=
                new System.Drawing.Printing.PrintEventHandler(this.xrTableCell2_BeforePrint);

            DetailReport1.Visible = p_PrintPaymentAmount;
        }

        /// <summary>
        /// Replacing the list each time the DetailReport band starts stops add-ons recorded during
        /// an earlier pass from suppressing labels in this one.
        /// </summary>
        private void DetailReport_BeforePrint(object sender, PrintEventArgs e)
        {
            AddOns = new List<string>();
        }

        /// <summary>
        /// Recording the text only after the label has printed is what lets the BeforePrint check
        /// below detect repeats.
        /// </summary>
        private void xrLabel19_AfterPrint(object sender, EventArgs e)
        {
            AddOns.Add(xrLabel19.Text);
        }

        /// <summary>
        /// The match is exact and case-sensitive. For example, if two rows both read "Extra
        /// cheese", the first prints and is recorded, and the second is found in the list and
        /// cancelled; "extra cheese" would still print.
        /// </summary>
        private void xrLabel19_BeforePrint(object sender, PrintEventArgs e)
        {
            if (AddOns.Contains(xrLabel19.Text))
                e.Cancel = true;
        }
        /// <summary>
        /// A null, empty or whitespace-only SpecialInstructions value cancels the notes label, so
        /// no empty notes line is printed.
        /// </summary>
        private void labelNotes_BeforePrint(object sender, PrintEventArgs e)
        {
            if (string.IsNullOrWhiteSpace((string)DetailReport4.GetCurrentColumnValue("SpecialInstructions")))
                e.Cancel = true;
        }

        /// <summary>
        /// Without a Customer value, the customer heading, its table and its three lines are hidden
        /// one by one rather than by cancelling the panel.
        /// </summary>
        private void panelCustomerInfo_BeforePrint(object sender, PrintEventArgs e)
        {
            if (this.GetCurrentColumnValue("Customer") == null)
            {
                tableCustomerInfo.Visible = false;
                lineCustomerInfoTop.Visible = false;
                lineCustomerInfoBottom.Visible = false;
                lineCustomerInfoTopMost.Visible = false;
                labelCustomerInfoHeading.Visible = false;
            }
        }

        /// <summary>
        /// Convert.ToInt32 turns null into 0, so a missing NumberOfPeople hides the label just as
        /// an explicit 0 does.
        /// </summary>
        private void lblNoOfPeople_BeforePrint(object sender, PrintEventArgs e)
        {
            if (Convert.ToInt32(this.GetCurrentColumnValue("NumberOfPeople")) == 0)
                e.Cancel = true;
        }

        /// <summary>
        /// The value is parsed from its string form, so a boolean true or the text "true" shows the
        /// line. Null, or text that does not parse as a boolean, leaves it hidden.
        /// </summary>
        private void SplitterLine_BeforePrint(object sender, PrintEventArgs e)
        {
            if (DetailReport4.GetCurrentColumnValue("HasSplitter") != null)
            {
                bool splitterStatus = false;
                bool.TryParse(DetailReport4.GetCurrentColumnValue("HasSplitter").ToString(), out splitterStatus);
                SplitterLine.Visible = splitterStatus;
            }
            else
            {
                SplitterLine.Visible = false;
            }
        }

        /// <summary>
        /// This handler only ever makes the label visible; for other order types it keeps whatever
        /// visibility it already had.
        /// </summary>
        private void lblDeliverOnValue_BeforePrint(object sender, PrintEventArgs e)
        {
            // A null OrderType converts to 0, which is neither Delivery nor Collection.
            int orderType = Convert.ToInt32(this.GetCurrentColumnValue("OrderType"));
            if (orderType == (int)Data.Entities.OrderTypeEnum.Delivery || orderType == (int)Data.Entities.OrderTypeEnum.Collection)
            {
                lblDeliverOnValue.Visible = true;
            }
        }

        /// <summary>
        /// Course is read as dynamic, so PrintOnKitchenReceipt is resolved at run time. A null
        /// course lets the heading print, and only a course whose flag equals false cancels it.
        /// </summary>
        private void xrLabel3_BeforePrint(object sender, PrintEventArgs e)
        {
            dynamic course = DetailReport3.GetCurrentColumnValue("Course");
            if (course != null)
            {
                if (course.PrintOnKitchenReceipt == false)
                    e.Cancel = true;
            }
        }



        /// <summary>
        /// Styles the item cell from the report's current row: rows with IsRemoved set get a
        /// struck-through font, and all others get bold. Both use Arial at 10 points, and a new
        /// Font is created on every print.
        /// </summary>
        private void xrTableCell2_BeforePrint(object sender, PrintEventArgs e)
        {
            XRTableCell cell = sender as XRTableCell;
            dynamic item = cell.Report.GetCurrentRow();

            if (item != null && item.IsRemoved)
            {
                cell.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Strikeout);
            }
            else
            {
                cell.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            }
        }

        /// <summary>
        /// Releases the designer-created components container before the base report disposes its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
