/*
 * Lays out a DevExpress order receipt and decides, record by record, which of its parts print.
 * Layout controls, bands, calculated fields and parameters are declared as fields and built by
 * InitializeComponent; a JSON data source feeds the main report and its nested DetailReport bands.
 * Print-event handlers read the current row's column values, or the StoreLogo parameter, and
 * either cancel a control through e.Cancel or set Visible on labels, lines and tables. Most amount
 * rows depend on small predicates that read one numeric column of DetailReport2 and treat zero or
 * unparsable text as absent. The AddOns list is state shared by three handlers so that each add-on
 * heading prints once per DetailReport run.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Data.Entities;

#endregion

namespace WPFAuxliaryProject.Reporting.Reports
{
    public partial class rptOrderReceipt : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Container for designer-created components; Dispose releases it along with the report.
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
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        /// <summary>
        /// Report parameters supplied by the caller; of these, only StoreLogo is read by name in
        /// this code, to choose between the logo and the store name.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter StoreName;
        private DevExpress.XtraReports.Parameters.Parameter PhoneNumber;
        private DevExpress.XtraReports.Parameters.Parameter Address;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailBand bandPaymentDetails;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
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
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.CalculatedField OrderTakenBy;
        private DevExpress.XtraReports.UI.CalculatedField OrderNumber;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.CalculatedField GrossTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader2;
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
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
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
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRPanel xrPanel6;
        private DevExpress.XtraReports.UI.XRPanel xrPanel7;
        private DevExpress.XtraReports.UI.XRPanel xrPanel8;
        private DevExpress.XtraReports.UI.XRLabel lblTipValue;
        private DevExpress.XtraReports.UI.XRLabel lblTipLabel;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.Parameters.Parameter FooterMessage;

        /// <summary>
        /// Add-on headings already printed in the current DetailReport run.
        /// DetailReport_BeforePrint replaces it, xrLabel19_AfterPrint fills it and
        /// xrLabel19_BeforePrint checks it. Example: headings "Sauce", "Sauce", "Drinks" print as
        /// "Sauce" then "Drinks", because the second "Sauce" is found and cancelled.
        /// </summary>
        List<string> AddOns = new List<string>();

        public rptOrderReceipt()
        {
            // Creates the controls declared above; the fields are null until this runs, so every
            // handler below relies on it having completed.
            InitializeComponent();
        }

        private void DetailReport_BeforePrint(object sender, PrintEventArgs e)
        {
            // A fresh list each time DetailReport starts printing keeps headings from one run from
            // suppressing the same heading in the next run.
            AddOns = new List<string>();
        }

        private void xrLabel19_AfterPrint(object sender, EventArgs e)
        {
            // Records the heading only after it has printed. Repeated entries do no harm because
            // the list is only queried with Contains.
            var orderAddOnHeadingName = xrLabel19.Text;
            AddOns.Add(orderAddOnHeadingName);
        }

        private void xrLabel19_BeforePrint(object sender, PrintEventArgs e)
        {
            var orderAddOnHeadingName = xrLabel19.Text;
            // Contains uses exact, case-sensitive string equality, so "Sauce" and "sauce" count as
            // different headings and both print.
            if (AddOns.Contains(orderAddOnHeadingName))
            {
                e.Cancel = true;
            }
        }

        private void labelNotes_BeforePrint(object sender, PrintEventArgs e)
        {
            // The value comes from DetailReport4's current row, not the main report's row.
            var specialInstructions = DetailReport4.GetCurrentColumnValue("SpecialInstructions");
            // The cast accepts null or a string; null, empty and whitespace-only text all cancel
            // the notes label.
            if (string.IsNullOrWhiteSpace((string)specialInstructions))
            {
                e.Cancel = true;
            }
        }

        private void panelCustomerInfo_BeforePrint(object sender, PrintEventArgs e)
        {
            // A null Customer hides the heading, the three rules and the table separately, while
            // the panel that holds them stays in place.
            var customer = this.GetCurrentColumnValue("Customer");
            if (customer == null)
            {
                tableCustomerInfo.Visible = false;
                lineCustomerInfoTop.Visible = false;
                lineCustomerInfoBottom.Visible = false;
                lineCustomerInfoTopMost.Visible = false;
                labelCustomerInfoHeading.Visible = false;
            }
        }

        private void pictureBoxStoreLogo_BeforePrint(object sender, PrintEventArgs e)
        {
            // This uses the same test as xrLabel2_BeforePrint with the result inverted. A non-empty
            // StoreLogo shows the logo and cancels the name; otherwise only the name prints.
            if (Parameters["StoreLogo"].Value == null || Parameters["StoreLogo"].Value.ToString() == "")
            {
                pictureBoxStoreLogo.Visible = false;
            }
        }

        private void xrLabel2_BeforePrint(object sender, PrintEventArgs e)
        {
            // The null check comes first so that ToString is never called on a missing parameter
            // value; any non-empty text, whatever it contains, cancels this label.
            if (Parameters["StoreLogo"].Value != null && Parameters["StoreLogo"].Value.ToString() != "")
            {
                e.Cancel = true;
            }
        }

        private void panelCardInfo_BeforePrint(object sender, PrintEventArgs e)
        {
            // Convert.ToBoolean maps null to false, so a record without the column hides the card
            // section. A string value must be "True" or "False", ignoring case, or the conversion
            // throws FormatException.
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
            // Label and value are set from two calls that read the same row, so they always agree.
            labelVatLabel.Visible = HasVat();
            labelVatValue.Visible = HasVat();
        }

        /// <summary>
        /// Returns false when VatTotal parses to exactly zero or does not parse at all, because
        /// TryParse writes 0 on failure. Example: "0.00" gives false, "1.50" gives true and "n/a"
        /// gives false.
        /// </summary>
        private Boolean HasVat()
        {
            var vatTotal = 0.0;

            // ToString is called on the column value directly, so VatTotal must be non-null on
            // DetailReport2's current row.
            Double.TryParse(DetailReport2.GetCurrentColumnValue("VatTotal").ToString(), out vatTotal);

            if(vatTotal == 0)
            {
                return false;
            }

            return true;
        }

        private void xrPanel3_BeforePrint(object sender, PrintEventArgs e)
        {
            // Service charges show only when HasServiceCharges finds a non-zero amount.
            lblServiceChargesLabel.Visible = HasServiceCharges();
            lblServiceChargesValue.Visible = HasServiceCharges();
        }

        private void OrderNumber_BeforePrint(object sender, PrintEventArgs e)
        {
            // Builds the order heading in xrLabel20. Example: OrderTypeString "Delivery",
            // DailyUniqueId "12" and IsUpdated true give "Delivery # 12 (Updated)" with the
            // setting on, and "Delivery (Updated)" with it off or with no id.
            var orderTypeString = this.GetCurrentColumnValue("OrderTypeString")?.ToString();
            var dailyUniqueId = this.GetCurrentColumnValue("DailyUniqueId")?.ToString();
            // Convert.ToBoolean turns a null IsUpdated into false, so the " (Updated)" suffix is
            // left off.
            var orderIsUpdated = Convert.ToBoolean(this.GetCurrentColumnValue("IsUpdated"));

            // The number is added only when both the global setting allows it and the id is
            // non-empty; the two branches differ only in the " # id" part.
            if (Data.Entities.GlobalEntities.Setting.IsOrderNumberVisible && !string.IsNullOrEmpty(dailyUniqueId))
            {
                // A null OrderTypeString becomes an empty string in the concatenation, so the text
                // can begin with " # ".
                xrLabel20.Text = orderTypeString + " # " + dailyUniqueId + (orderIsUpdated ? " (Updated)" : String.Empty);
                xrLabel20.Visible = true;
            }
            else
            {
                xrLabel20.Text = orderTypeString + (orderIsUpdated ? " (Updated)" : String.Empty);
                xrLabel20.Visible = true;
            }
        }

        /// <summary>
        /// Unlike HasVat, a null column returns false before any parse. Any non-zero result,
        /// negative ones included, counts: "-2.00" gives true, while "0" or unparsable text gives
        /// false.
        /// </summary>
        private Boolean HasServiceCharges()
        {
            var serviceCharges = 0.0;

            var obj = DetailReport2.GetCurrentColumnValue("ServiceCharges");

            if (obj != null)
            {
                Double.TryParse(obj.ToString(), out serviceCharges);

                if (serviceCharges == 0)
                {
                    return false;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Same rule as HasServiceCharges, applied to the Tip column of DetailReport2's current
        /// row.
        /// </summary>
        private bool HasTip()
        {
            var tip = 0.0;

            var obj = DetailReport2.GetCurrentColumnValue("Tip");

            if (obj != null)
            {
                Double.TryParse(obj.ToString(), out tip);

                if (tip == 0)
                {
                    return false;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Same rule applied to Change; both change labels call this separately and get the same
        /// answer for the same row.
        /// </summary>
        private bool HasChange()
        {
            var change = 0.0;

            var obj = DetailReport2.GetCurrentColumnValue("Change");

            if (obj != null)
            {
                Double.TryParse(obj.ToString(), out change);

                if (change == 0)
                {
                    return false;
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Same rule applied to DeliveryCharges; a null column or a zero amount hides both delivery
        /// labels.
        /// </summary>
        private bool HasDeliveryCharges()
        {
            var deliveryCharges = 0.0;

            var obj = DetailReport2.GetCurrentColumnValue("DeliveryCharges");

            if (obj != null)
            {
                Double.TryParse(obj.ToString(), out deliveryCharges);

                if (deliveryCharges == 0)
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        private void xrPanel2_BeforePrint(object sender, PrintEventArgs e)
        {
            // Discount label and value follow HasDiscount; the sub-total panel uses the same test.
            labelDiscountLabel.Visible = HasDiscount();
            labelDiscountValue.Visible = HasDiscount();
        }

        /// <summary>
        /// Zero or unparsable Discount gives false. Discount must be non-null because ToString is
        /// called on it without a check.
        /// </summary>
        private Boolean HasDiscount()
        {
            var discount = 0.0;

            Double.TryParse(DetailReport2.GetCurrentColumnValue("Discount").ToString(), out discount);

            if (discount == 0)
            {
                return false;
            }

            return true;
        }

        private void Detail1_BeforePrint(object sender, PrintEventArgs e)
        {
            // TryParse writes false whenever parsing fails, so this initial true does not survive.
            // Any text other than "True" or "False" (case-insensitive) therefore cancels the
            // add-on row.
            var printOnReceipt = true;

            // PrintOnReceipt is read from DetailReport's current row and must be non-null, since
            // ToString is called on it.
            Boolean.TryParse(DetailReport.GetCurrentColumnValue("PrintOnReceipt").ToString(), out printOnReceipt);

            if (!printOnReceipt)
            {
                e.Cancel = true;
            }
        }

        private void lblDeliverOnValue_BeforePrint(object sender, PrintEventArgs e)
        {
            // Convert.ToInt32 turns null into 0. Only OrderType values Delivery and Collection set the label
            // visible. For any other value, the label keeps the visibility set in the designer,
            // because nothing here hides it.
            var orderType = Convert.ToInt32(this.GetCurrentColumnValue("OrderType"));

            if (orderType == (int)OrderTypeEnum.Delivery || orderType == (int)OrderTypeEnum.Collection)
            {
                lblDeliverOnValue.Visible = true;
            }
        }

        private void lblDeliverOnLabel_BeforePrint(object sender, PrintEventArgs e)
        {
            // Same test as lblDeliverOnValue_BeforePrint, so the label and its value are made
            // visible together for delivery and collection orders.
            var orderType = Convert.ToInt32(this.GetCurrentColumnValue("OrderType"));

            if (orderType == (int)OrderTypeEnum.Delivery || orderType == (int)OrderTypeEnum.Collection)
            {
                lblDeliverOnLabel.Visible = true;
            }
        }

        private void lblNoOfPeople_BeforePrint(object sender, PrintEventArgs e)
        {
            // Convert.ToInt32 turns null into 0, so a missing NumberOfPeople cancels the label
            // just as an explicit 0 does. A numeric string is parsed; other text throws.
            var noOfPeople = Convert.ToInt32(this.GetCurrentColumnValue("NumberOfPeople"));

            if (noOfPeople == 0)
            {
                e.Cancel = true;
            }
        }

        private void xrPanel4_BeforePrint(object sender, PrintEventArgs e)
        {
            // Both delivery labels are set from separate HasDeliveryCharges calls on the same row.
            lblDeliveryChargesLabel.Visible = HasDeliveryCharges();
            lblDeliveryChargesValue.Visible = HasDeliveryCharges();
        }

        private void SplitterLine_BeforePrint(object sender, PrintEventArgs e)
        {
            // Whether a divider line follows the current DetailReport4 row comes from its
            // HasSplitter column.
            var obj = DetailReport4.GetCurrentColumnValue("HasSplitter");

            if (obj != null)
            {
                var hasSplitter = false;

                // Reads the column a second time; unparsable text leaves hasSplitter false, so the
                // line is hidden.
                Boolean.TryParse(DetailReport4.GetCurrentColumnValue("HasSplitter").ToString(), out hasSplitter);

                SplitterLine.Visible = hasSplitter;
            }
            else
            {
                // A missing HasSplitter value hides the line rather than leaving the visibility
                // set in the designer.
                SplitterLine.Visible = false;
            }
        }

        private void xrPanel5_BeforePrint(object sender, PrintEventArgs e)
        {
            // The sub-total is shown only when a discount is present, reusing HasDiscount. Without
            // a discount the sub-total would match the total, so these labels are hidden.
            lblSubTotalLabel.Visible = HasDiscount();
            lblSubTotalValue.Visible = HasDiscount();
        }

        private void lblChangeLabel_BeforePrint(object sender, PrintEventArgs e)
        {
            // The label and its value each have their own handler, and both apply HasChange to the
            // same row.
            lblChangeLabel.Visible = HasChange();
        }

        private void lblChangeValue_BeforePrint(object sender, PrintEventArgs e)
        {
            lblChangeValue.Visible = HasChange();
        }

        private void xrPanel8_BeforePrint(object sender, PrintEventArgs e)
        {
            // Tip label and value follow HasTip; a zero, missing or unparsable Tip hides both.
            lblTipLabel.Visible = HasTip();
            lblTipValue.Visible = HasTip();
        }

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose (disposing true), not from a
            // finalizer; base.Dispose then releases the report's own resources in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
