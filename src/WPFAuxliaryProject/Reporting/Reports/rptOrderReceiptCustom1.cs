/*
 * Prints an order receipt as a DevExpress report, then trims it at print time with BeforePrint and
 * AfterPrint handlers on its bands and controls. Each handler reads the row currently bound to the
 * report or to one of its nested detail reports. It then either cancels its own control or sets
 * the visibility of related controls. The totals for VAT, discount, service charges, delivery
 * charges and change all follow one pattern: a helper reads a DetailReport2 column, parses it as a
 * double and hides the label and value pair when the result is zero. Add-on texts are
 * de-duplicated through the AddOns list, which DetailReport_BeforePrint resets.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Collections.Concurrent;
using System.ComponentModel;

using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.DataAccess.Json;
using Data.Entities;

namespace WPFAuxliaryProject.Reporting.Reports
{
    public partial class rptOrderReceiptCustom1 : DevExpress.XtraReports.UI.XtraReport
    {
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
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.Parameters.Parameter StoreName;
        private DevExpress.XtraReports.Parameters.Parameter PhoneNumber;
        private DevExpress.XtraReports.Parameters.Parameter Address;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        /// <summary>
        /// Nested detail bands. The handlers read PrintOnReceipt from DetailReport, the totals
        /// columns from DetailReport2, and SpecialInstructions and HasSplitter from DetailReport4,
        /// each through that band's own current row rather than the report's.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailBand bandPaymentDetails;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel labelDiscountLabel;
        private DevExpress.XtraReports.UI.XRLabel labelDiscountValue;
        private DevExpress.XtraReports.UI.XRLabel labelVatLabel;
        private DevExpress.XtraReports.UI.XRLabel labelVatValue;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport3;
        private DevExpress.XtraReports.UI.DetailBand Detail3;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport4;
        private DevExpress.XtraReports.UI.DetailBand Detail4;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.CalculatedField OrderTakenBy;
        private DevExpress.XtraReports.UI.CalculatedField OrderNumber;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.CalculatedField GrossTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.CalculatedField FormattedAddOnType;
        private DevExpress.XtraReports.UI.XRLabel lblChangeLabel;
        private DevExpress.XtraReports.UI.XRLabel lblChangeValue;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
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
        private DevExpress.XtraReports.UI.XRPictureBox pictureBoxStoreLogo;
        /// <summary>
        /// The logo and store name handlers look this parameter up as Parameters["StoreLogo"], not
        /// through this field, so renaming the parameter breaks both lookups.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter StoreLogo;
        private DevExpress.XtraReports.UI.XRPanel panelPicture;
        private DevExpress.XtraReports.UI.XRPanel panelCardInfo;
        private DevExpress.XtraReports.UI.XRLine lineCardInfoTopMost;
        private DevExpress.XtraReports.UI.XRLabel labelCardInfoHeading;
        private DevExpress.XtraReports.UI.XRLine lineCardInfoBottom;
        private DevExpress.XtraReports.UI.XRLine lineCardInfoTop;
        private DevExpress.XtraReports.UI.XRTable tableCardInfo;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRPanel xrPanel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel lblDeliverOnValue;
        private DevExpress.XtraReports.UI.XRLabel lblDeliverOnLabel;
        private DevExpress.XtraReports.UI.XRLabel lblNoOfPeople;
        private DevExpress.XtraReports.UI.XRPanel xrPanel3;
        private DevExpress.XtraReports.UI.XRLabel lblServiceChargesValue;
        private DevExpress.XtraReports.UI.XRLabel lblServiceChargesLabel;
        private DevExpress.XtraReports.UI.XRPanel xrPanel4;
        private DevExpress.XtraReports.UI.XRLabel lblDeliveryChargesValue;
        private DevExpress.XtraReports.UI.XRLabel lblDeliveryChargesLabel;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLine SplitterLine;
        private DevExpress.XtraReports.UI.XRPanel SplitterPanel;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.Parameters.Parameter WorldpayData;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLine xrLine8;
        private DevExpress.XtraReports.UI.XRPanel xrPanel5;
        private DevExpress.XtraReports.UI.XRLabel lblSubTotalValue;
        private DevExpress.XtraReports.UI.XRLabel lblSubTotalLabel;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.Parameters.Parameter FooterMessage;

        #region Properties
        /// <summary>
        /// Texts of xrLabel19 that have already printed. xrLabel19_BeforePrint cancels the label
        /// when its text is already in this list, and xrLabel19_AfterPrint adds each text. Matching
        /// uses exact, case-sensitive string equality, so "Cheese" and "cheese" both print.
        /// </summary>
        List<string> AddOns = new List<string>();
        #endregion
        public rptOrderReceiptCustom1()
        {
            InitializeComponent();
        }

        private void DetailReport_BeforePrint(object sender, PrintEventArgs e)
        {
            // Replaces the list with a new one, so texts recorded before this band started no
            // longer suppress xrLabel19. Without this reset, an add-on would stay hidden for the
            // rest of the report once it had printed.
            AddOns = new List<string>();
        }

        private void xrLabel19_AfterPrint(object sender, EventArgs e)
        {
            // Recording after printing means the first occurrence of a text still prints, and only
            // later occurrences find it in the list.
            AddOns.Add(xrLabel19.Text);
        }

        private void xrLabel19_BeforePrint(object sender, PrintEventArgs e)
        {
            // Example: for add-on texts A, B, A, the first A and the B print, and the second A is
            // cancelled because A was added after its first print.
            if (AddOns.Contains(xrLabel19.Text))
            {
                e.Cancel = true;
            }
        }

        private void labelNotes_BeforePrint(object sender, PrintEventArgs e)
        {
            // Reads from DetailReport4's current row, not the report's own row. A null value casts
            // to a null string, so missing instructions cancel the label just as blank or
            // whitespace-only ones do.
            var specialInstructions = DetailReport4.GetCurrentColumnValue("SpecialInstructions");

            if (string.IsNullOrWhiteSpace((string)specialInstructions))
            {
                e.Cancel = true;
            }
        }

        private void panelCustomerInfo_BeforePrint(object sender, PrintEventArgs e)
        {
            // Only a null Customer hides the section. Any non-null value leaves all five parts
            // visible, even if its fields are empty. The parts are hidden one by one, so the panel
            // itself is not cancelled.
            var fieldValue = GetCurrentColumnValue("Customer");

            if (fieldValue == null)
            {
                tableCustomerInfo.Visible = false;
                lineCustomerInfoTop.Visible = false;
                lineCustomerInfoBottom.Visible = false;
                lineCustomerInfoTopMost.Visible = false;
                labelCustomerInfoHeading.Visible = false;
            }
        }

        /// <summary>
        /// This and xrLabel2_BeforePrint are complementary. A non-empty StoreLogo parameter shows the
        /// picture and cancels the store name. A null or empty one hides the picture and lets the
        /// name print, so exactly one of them appears.
        /// </summary>
        private void pictureBoxStoreLogo_BeforePrint(object sender, PrintEventArgs e)
        {
            // Visibility is only ever set to false here. The value's ToString text is what is
            // compared, so any value whose text is non-empty counts as a logo.
            if (Parameters["StoreLogo"].Value == null
                || Parameters["StoreLogo"].Value.ToString() == string.Empty)
            {
                pictureBoxStoreLogo.Visible = false;
            }
        }

        private void xrLabel2_BeforePrint(object sender, PrintEventArgs e)
        {
            // This is the exact negation of the test in pictureBoxStoreLogo_BeforePrint. Changing
            // one condition without the other can print both the logo and the name, or neither.
            if (Parameters["StoreLogo"].Value != null
                && Parameters["StoreLogo"].Value.ToString() != string.Empty)
            {
                e.Cancel = true;
            }
        }

        private void panelCardInfo_BeforePrint(object sender, PrintEventArgs e)
        {
            // Convert.ToBoolean turns null into false, so a row with no IsCardTransaction value
            // hides the card section.
            var isCardTransaction = this.GetCurrentColumnValue("IsCardTransaction");

            if (!Convert.ToBoolean(isCardTransaction))
            {
                tableCardInfo.Visible = false;
                lineCardInfoTop.Visible = false;
                lineCardInfoBottom.Visible = false;
                lineCardInfoTopMost.Visible = false;
                labelCardInfoHeading.Visible = false;
            }
        }

        private void xrPanel1_BeforePrint(object sender, PrintEventArgs e)
        {
            // HasVat is evaluated twice against the same current row, so the label and the value
            // always come out with the same visibility.
            labelVatLabel.Visible = HasVat();
            labelVatValue.Visible = HasVat();
        }

        private bool HasVat()
        {
            // Parses the value's text with double.TryParse under the current culture. Text that
            // fails to parse leaves 0 and counts as no VAT. For example, "12.50" gives 12.5 and
            // true, "0.00" gives 0 and false, and a negative amount still counts as present.
            var vatTotal = DetailReport2.GetCurrentColumnValue("VatTotal");

            double vatTotalAmount = 0;

            double.TryParse(vatTotal.ToString(), out vatTotalAmount);

            if (vatTotalAmount == 0)
            {
                return false;
            }

            return true;
        }

        private void xrPanel3_BeforePrint(object sender, PrintEventArgs e)
        {
            // Both controls take the result of HasServiceCharges on the same DetailReport2 row, so
            // they show or hide as a pair.
            lblServiceChargesLabel.Visible = HasServiceCharges();
            lblServiceChargesValue.Visible = HasServiceCharges();
        }

        private void OrderNumber_BeforePrint(object sender, PrintEventArgs e)
        {
            // The null-conditional leaves null when a column is null, and string concatenation
            // treats null as empty, so the label still gets text.
            var orderType = GetCurrentColumnValue("OrderTypeString")?.ToString();
            var DailyUniqueId = GetCurrentColumnValue("DailyUniqueId")?.ToString();
            var IsUpdated = Convert.ToBoolean(GetCurrentColumnValue("IsUpdated"));

            // Example: with OrderTypeString "Delivery", DailyUniqueId "42" and IsUpdated true, the
            // label reads "Delivery # 42 (Updated)" when the setting is on. With the setting off,
            // or with no id, it reads "Delivery (Updated)". Both branches write xrLabel20 rather
            // than the sender and make it visible.
            if (GlobalEntities.Setting.IsOrderNumberVisible && !string.IsNullOrEmpty(DailyUniqueId))
            {
                xrLabel20.Text = orderType + " # " + DailyUniqueId + (IsUpdated ? " (Updated)" : string.Empty);
                xrLabel20.Visible = true;
            }
            else
            {
                xrLabel20.Text = orderType + (IsUpdated ? " (Updated)" : string.Empty);
                xrLabel20.Visible = true;
            }
        }

        private bool HasServiceCharges()
        {
            // Same parse-and-compare-to-zero rule as HasVat, applied to the ServiceCharges column.
            var ServiceCharges = DetailReport2.GetCurrentColumnValue("ServiceCharges");

            double ServiceChargesAmount = 0;

            double.TryParse(ServiceCharges.ToString(), out ServiceChargesAmount);

            if (ServiceChargesAmount == 0)
            {
                return false;
            }

            return true;
        }

        private bool HasChange()
        {
            // Same rule as HasVat, applied to the Change column. Unparsable text counts as no
            // change.
            var change = DetailReport2.GetCurrentColumnValue("Change");

            double changeAmount = 0;

            double.TryParse(change.ToString(), out changeAmount);

            if (changeAmount == 0)
            {
                return false;
            }

            return true;
        }

        private bool HasDeliveryCharges()
        {
            // Same rule as HasVat, applied to the DeliveryCharges column.
            var DeliveryCharges = DetailReport2.GetCurrentColumnValue("DeliveryCharges");

            double DeliveryChargesAmount = 0;

            double.TryParse(DeliveryCharges.ToString(), out DeliveryChargesAmount);

            if (DeliveryChargesAmount == 0)
            {
                return false;
            }

            return true;
        }

        private void xrPanel2_BeforePrint(object sender, PrintEventArgs e)
        {
            // Both controls call HasDiscount on the same row, so a discount of 0 hides the pair
            // and any non-zero amount, positive or negative, shows it.
            labelDiscountLabel.Visible = HasDiscount();
            labelDiscountValue.Visible = HasDiscount();
        }

        private bool HasDiscount()
        {
            // Same rule as HasVat, applied to the Discount column.
            var Discount = DetailReport2.GetCurrentColumnValue("Discount");

            double DiscountAmount = 0;

            double.TryParse(Discount.ToString(), out DiscountAmount);

            if (DiscountAmount == 0)
            {
                return false;
            }

            return true;
        }

        private void Detail1_BeforePrint(object sender, PrintEventArgs e)
        {
            // The initial true does not survive a failed parse, because bool.TryParse sets its out
            // argument to false on failure. Only text that parses as true, in any letter case,
            // keeps the row; anything else cancels it.
            bool printOnReceipt = true;

            bool.TryParse(DetailReport.GetCurrentColumnValue("PrintOnReceipt").ToString(), out printOnReceipt);

            if (!printOnReceipt)
            {
                e.Cancel = true;
            }
        }

        private void lblDeliverOnValue_BeforePrint(object sender, PrintEventArgs e)
        {
            // Convert.ToInt32 maps a null OrderType to 0. Visibility is only ever set to true
            // here, for Collection or Delivery orders. For any other type the label keeps whatever
            // visibility it already had.
            var orderType = Convert.ToInt32(GetCurrentColumnValue("OrderType"));

            if (orderType.Equals((int)OrderType.Collection) || orderType.Equals((int)OrderType.Delivery))
            {
                lblDeliverOnValue.Visible = true;
            }
        }

        private void lblDeliverOnLabel_BeforePrint(object sender, PrintEventArgs e)
        {
            // Mirrors lblDeliverOnValue_BeforePrint with the same test, so the label and its value
            // are shown together.
            var orderType = Convert.ToInt32(GetCurrentColumnValue("OrderType"));

            if (orderType.Equals((int)OrderType.Collection) || orderType.Equals((int)OrderType.Delivery))
            {
                lblDeliverOnLabel.Visible = true;
            }
        }

        private void lblNoOfPeople_BeforePrint(object sender, PrintEventArgs e)
        {
            // Convert.ToInt32 maps null to 0, so a missing count cancels the label just as an
            // explicit zero does.
            var numOfPeople = Convert.ToInt32(GetCurrentColumnValue("NumberOfPeople"));

            if (numOfPeople == 0)
            {
                e.Cancel = true;
            }
        }

        private void xrPanel4_BeforePrint(object sender, PrintEventArgs e)
        {
            // Both controls take the result of HasDeliveryCharges on the same row, so the pair
            // stays in step.
            lblDeliveryChargesLabel.Visible = HasDeliveryCharges();
            lblDeliveryChargesValue.Visible = HasDeliveryCharges();
        }

        private void SplitterLine_BeforePrint(object sender, PrintEventArgs e)
        {
            // Reads from DetailReport4's current row. A null value hides the line. Otherwise the
            // text must parse as true ("True" or "true"), because a failed parse leaves showLine
            // false.
            var hasSplitter = DetailReport4.GetCurrentColumnValue("HasSplitter");

            if (hasSplitter != null)
            {
                bool showLine = false;

                bool.TryParse(hasSplitter.ToString(), out showLine);

                SplitterLine.Visible = showLine;
            }
            else
            {
                SplitterLine.Visible = false;
            }
        }

        private void xrPanel5_BeforePrint(object sender, PrintEventArgs e)
        {

        }

        private void lblChangeValue_BeforePrint(object sender, PrintEventArgs e)
        {
            // The value and label handlers each call HasChange on the same DetailReport2 row, so a
            // zero or unparsable change hides both.
            lblChangeValue.Visible = HasChange();
        }

        private void lblChangeLabel_BeforePrint(object sender, PrintEventArgs e)
        {
            lblChangeLabel.Visible = HasChange();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container only on explicit disposal and only when it exists;
            // base.Dispose runs in either case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
