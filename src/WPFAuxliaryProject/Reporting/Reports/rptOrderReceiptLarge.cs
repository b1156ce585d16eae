/*
 * Decides, row by row, which parts of a DevExpress order receipt print. Before-print handlers read
 * the current row with GetCurrentColumnValue, either on the report itself or on the nested detail
 * reports DetailReport, DetailReport2 and DetailReport4. Each handler then either cancels its own
 * control through e.Cancel or sets the Visible flag of related labels, lines and tables. The money
 * rows (VAT, discount with subtotal, service and delivery charges, tip, change) appear only when
 * the Has* helpers parse a nonzero amount from DetailReport2. A shared list of add-on texts stops
 * repeated add-on names within one pass of DetailReport, and that pass resets the list before its
 * rows print.
 */
#region Using Directives

using DevExpress.XtraReports.UI;

#endregion

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using DevExpress.XtraReports.Parameters;
using Data.Entities;

namespace WPFAuxliaryProject.Reporting.Reports {
    public partial class rptOrderReceiptLarge : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Container for designer-created components; Dispose releases it only when disposing is
        /// true and it is not null.
        /// </summary>
        private IContainer components;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private DevExpress.DataAccess.Json.JsonDataSource jsonDataSource1;
        private XRLabel xrLabel4;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private ReportHeaderBand ReportHeader;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell6;
        private XRLabel xrLabel2;
        private ReportFooterBand ReportFooter;
        private Parameter StoreName;
        private Parameter PhoneNumber;
        private Parameter Address;
        private XRLabel xrLabel8;
        private XRLabel xrLabel7;
        private DetailReportBand DetailReport1;
        private DetailBand bandPaymentDetails;
        private XRLabel xrLabel10;
        private XRLabel xrLabel9;
        private XRLine xrLine1;
        private XRLine xrLine2;
        private DetailReportBand DetailReport2;
        private DetailBand Detail2;
        private XRLabel xrLabel15;
        private XRLabel xrLabel16;
        private XRLabel labelDiscountLabel;
        private XRLabel labelDiscountValue;
        private XRLabel labelVatLabel;
        private XRLabel labelVatValue;
        private DetailReportBand DetailReport3;
        private DetailBand Detail3;
        private DetailReportBand DetailReport4;
        private DetailBand Detail4;
        private XRLine xrLine3;
        private XRLine xrLine4;
        private XRLabel xrLabel6;
        private XRLine xrLine5;
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private CalculatedField OrderTakenBy;
        private CalculatedField OrderNumber;
        private XRLabel xrLabel18;
        private XRLabel xrLabel23;
        private XRLabel xrLabel25;
        private CalculatedField GrossTotal;
        private XRLabel xrLabel19;
        private ReportHeaderBand ReportHeader2;
        private XRLabel xrLabel20;
        private CalculatedField FormattedAddOnType;
        private XRLabel lblChangeLabel;
        private XRLabel lblChangeValue;
        private XRLine xrLine7;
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
        private XRPictureBox pictureBoxStoreLogo;
        /// <summary>
        /// Chooses between the logo picture and xrLabel2: null or empty hides the picture, and any
        /// other value stops xrLabel2 from printing.
        /// </summary>
        private Parameter StoreLogo;
        private XRPanel panelPicture;
        private XRPanel panelCardInfo;
        private XRLine lineCardInfoTopMost;
        private XRLabel labelCardInfoHeading;
        private XRLine lineCardInfoBottom;
        private XRLine lineCardInfoTop;
        private XRTable tableCardInfo;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRPanel xrPanel1;
        private XRPanel xrPanel2;
        private XRLabel xrLabel1;
        private XRLabel lblDeliverOnValue;
        private XRLabel lblDeliverOnLabel;
        private XRLabel lblNoOfPeople;
        private XRPanel xrPanel3;
        private XRLabel lblServiceChargesValue;
        private XRLabel lblServiceChargesLabel;
        private XRPanel xrPanel4;
        private XRLabel lblDeliveryChargesValue;
        private XRLabel lblDeliveryChargesLabel;
        private XRLabel xrLabel3;
        private XRLabel xrLabel11;
        private XRLine SplitterLine;
        private XRPanel SplitterPanel;
        private XRLabel xrLabel12;
        private Parameter WorldpayData;
        private XRLabel xrLabel13;
        private XRLine xrLine8;
        private XRPanel xrPanel5;
        private XRLabel lblSubTotalValue;
        private XRLabel lblSubTotalLabel;
        private XRLine xrLine6;
        private XRPanel xrPanel6;
        private XRPanel xrPanel7;
        private XRPanel xrPanel8;
        private XRLabel lblTipValue;
        private XRLabel lblTipLabel;
        private XRLabel xrLabel5;
        private XRLabel xrLabel14;
        private Parameter FooterMessage;

        /// <summary>
        /// InitializeComponent must run first, because every handler below reads the control and
        /// band fields it assigns.
        /// </summary>
        public rptOrderReceiptLarge() {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the xrLabel19 texts already printed in the current DetailReport pass; Contains
        /// compares exact, case-sensitive strings.
        /// </summary>
        List<string> AddOns = new List<string>();
        private void DetailReport_BeforePrint(object sender, PrintEventArgs e)
        {
            // A new list per pass lets an add-on printed for one order print again for the next.
            AddOns = new List<string>();
        }

        /// <summary>
        /// Records the text only after printing, so the BeforePrint check affects later rows and
        /// not the current one.
        /// </summary>
        private void xrLabel19_AfterPrint(object sender, EventArgs e)
        {
            AddOns.Add(xrLabel19.Text);
        }

        /// <summary>
        /// Example: rows with texts "Cheese", "Cheese", "Bacon" print "Cheese" once, then "Bacon".
        /// </summary>
        private void xrLabel19_BeforePrint(object sender, PrintEventArgs e)
        {
            if (AddOns.Contains(xrLabel19.Text))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// A null, empty or whitespace-only SpecialInstructions on DetailReport4's current row
        /// stops the notes label from printing.
        /// </summary>
        private void labelNotes_BeforePrint(object sender, PrintEventArgs e)
        {
            if (string.IsNullOrWhiteSpace((string)DetailReport4.GetCurrentColumnValue("SpecialInstructions")))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// A missing Customer value hides the table, the heading and all three lines of the
        /// customer block.
        /// </summary>
        private void panelCustomerInfo_BeforePrint(object sender, PrintEventArgs e)
        {
            if (GetCurrentColumnValue("Customer") == null)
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
            // Example: StoreLogo set to "" hides the picture, and xrLabel2 then prints in its
            // place.
            if(Parameters["StoreLogo"].Value == null || Parameters["StoreLogo"].Value.ToString() == "")
            {
                pictureBoxStoreLogo.Visible = false;
            }
        }

        private void xrLabel2_BeforePrint(object sender, PrintEventArgs e)
        {
            // Exact opposite of the picture test, so only one of logo and xrLabel2 appears.
            if (Parameters["StoreLogo"].Value != null && Parameters["StoreLogo"].Value.ToString() != "")
            {
                e.Cancel = true;
            }
        }

        private void panelCardInfo_BeforePrint(object sender, PrintEventArgs e)
        {
            // Convert.ToBoolean turns a null value into false, so a row without IsCardTransaction
            // hides the whole card block.
            if(!Convert.ToBoolean(GetCurrentColumnValue("IsCardTransaction")))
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
            // Label and value share one test, so they always appear or vanish together.
            labelVatLabel.Visible = HasVat();
            labelVatValue.Visible = HasVat();
        }
        /// <summary>
        /// Returns true only for a nonzero VatTotal; a null or unparseable value makes TryParse
        /// fail and leaves vat at 0. Example: "0.00" gives false, "1.50" gives true.
        /// </summary>
        private bool HasVat()
        {
            double vat = 0;
            var value = DetailReport2.GetCurrentColumnValue("VatTotal");
            double.TryParse(value?.ToString(), out vat);
            if(vat != 0)
            {
                return true;
            }
            return false;
        }
        private void xrPanel3_BeforePrint(object sender, PrintEventArgs e)
        {
            lblServiceChargesLabel.Visible = HasServiceCharges();
            lblServiceChargesValue.Visible = HasServiceCharges();
        }

        /// <summary>
        /// Builds the heading in xrLabel20 from the current row. Example: OrderTypeString
        /// "Delivery", DailyUniqueId "17" and IsUpdated true give "Delivery # 17 (Updated)". When
        /// the setting is off or the id is empty, the result is "Delivery (Updated)".
        /// </summary>
        private void OrderNumber_BeforePrint(object sender, PrintEventArgs e)
        {
            var OrderType = GetCurrentColumnValue("OrderTypeString")?.ToString();
            var DailyUniqueId = GetCurrentColumnValue("DailyUniqueId")?.ToString();
            // Convert.ToBoolean maps a null IsUpdated to false, so no suffix is added.
            var IsUpdated = Convert.ToBoolean(GetCurrentColumnValue("IsUpdated"));

            if(GlobalEntities.Setting.IsOrderNumberVisible && !string.IsNullOrEmpty(DailyUniqueId))
            {
                xrLabel20.Text = OrderType + " # " + DailyUniqueId + (IsUpdated ? " (Updated)" : string.Empty);
                xrLabel20.Visible = true;
                return;
            }
            xrLabel20.Text = OrderType + (IsUpdated ? " (Updated)" : string.Empty);
            xrLabel20.Visible = true;
        }

        /// <summary>
        /// Returns false for null, unparseable or zero ServiceCharges. Parsing uses the current
        /// culture, so the decimal separator must match it.
        /// </summary>
        private bool HasServiceCharges()
        {
            var value = DetailReport2.GetCurrentColumnValue("ServiceCharges");
            double serviceCharges = 0;
            if(value != null && Double.TryParse(value.ToString(), out serviceCharges))
            {
                if(serviceCharges == 0)
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Same rule as HasServiceCharges, applied to DetailReport2's Tip column.
        /// </summary>
        private bool HasTip()
        {
            var value = DetailReport2.GetCurrentColumnValue("Tip");
            double tip = 0;
            if (value != null && Double.TryParse(value.ToString(), out tip))
            {
                if (tip == 0)
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Same rule, applied to Change; the change label and value each call it on their own.
        /// </summary>
        private bool HasChange()
        {
            var value = DetailReport2.GetCurrentColumnValue("Change");
            double change = 0;
            if (value != null && Double.TryParse(value.ToString(), out change))
            {
                if (change == 0)
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Same rule, applied to DeliveryCharges, which drives the delivery-charge row in xrPanel4.
        /// </summary>
        private bool HasDeliveryCharges()
        {
            var value = DetailReport2.GetCurrentColumnValue("DeliveryCharges");
            double deliveryCharges = 0;
            if (value != null && Double.TryParse(value.ToString(), out deliveryCharges))
            {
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
            labelDiscountLabel.Visible = HasDiscount();
            // The discount label and value both follow HasDiscount, as the subtotal row in
            // xrPanel5 does.
            labelDiscountValue.Visible = HasDiscount();

        }

        /// <summary>
        /// Same parsing as HasVat: a null or non-numeric Discount counts as 0 and hides the
        /// discount and subtotal rows.
        /// </summary>
        private bool HasDiscount()
        {
            double Discount = 0;
            var value = DetailReport2.GetCurrentColumnValue("Discount");
            double.TryParse(value?.ToString(), out Discount);
            if (Discount != 0)
            {
                return true;
            }
            return false;
        }

        private void Detail1_BeforePrint(object sender, PrintEventArgs e)
        {
            // bool.TryParse sets the out value to false when it fails, so the initial true does
            // not survive. Any text other than "true" or "false" (case-insensitive) cancels the
            // row.
            bool printResult = true;
            bool.TryParse(DetailReport.GetCurrentColumnValue("PrintOnReceipt").ToString(), out printResult);
            if (!printResult)
            {
                e.Cancel = true;
            }
        }

        private void lblDeliverOnValue_BeforePrint(object sender, PrintEventArgs e)
        {
            // Convert.ToInt32 maps a null OrderType to 0.
            int orderType = Convert.ToInt32(GetCurrentColumnValue("OrderType"));

            // The label is only ever made visible here, for OrderType Delivery or Collection. For other values it
            // keeps the visibility it already has.
            if (orderType == (int)OrderTypeEnum.Delivery || orderType == (int)OrderTypeEnum.Collection)
            {
                lblDeliverOnValue.Visible = true;
            }
        }

        private void lblDeliverOnLabel_BeforePrint(object sender, PrintEventArgs e)
        {
            // Same Delivery-or-Collection test as lblDeliverOnValue, so the caption and its value
            // are switched on together.
            int orderType = Convert.ToInt32(GetCurrentColumnValue("OrderType"));

            if (orderType == (int)OrderTypeEnum.Delivery || orderType == (int)OrderTypeEnum.Collection)
            {
                lblDeliverOnLabel.Visible = true;
            }
        }

        private void lblNoOfPeople_BeforePrint(object sender, PrintEventArgs e)
        {
            // A null NumberOfPeople converts to 0 and also cancels the label.
            int numberOfPeople = Convert.ToInt32(GetCurrentColumnValue("NumberOfPeople")); 
            if(numberOfPeople == 0)
            {
                e.Cancel = true;
            }
        }

        private void xrPanel4_BeforePrint(object sender, PrintEventArgs e)
        {
            // Label and value are decided by one helper, so the delivery-charge row shows as a
            // whole or not at all.
            lblDeliveryChargesLabel.Visible = HasDeliveryCharges();
            lblDeliveryChargesValue.Visible = HasDeliveryCharges();
        }

        private void SplitterLine_BeforePrint(object sender, PrintEventArgs e)
        {
            // A null HasSplitter hides the line. A value that does not parse as a boolean leaves
            // exists false and also hides it.
            if(DetailReport4.GetCurrentColumnValue("HasSplitter") != null)
            {
                bool exists = false;
                bool.TryParse(DetailReport4.GetCurrentColumnValue("HasSplitter").ToString(), out exists);
                SplitterLine.Visible = exists;
            }
            else
            {
                SplitterLine.Visible = false;
            }
        }

        private void xrPanel5_BeforePrint(object sender, PrintEventArgs e)
        {
            // The subtotal is shown only when there is a discount, so a receipt without a discount
            // goes straight to the total.
            lblSubTotalLabel.Visible = HasDiscount();
            lblSubTotalValue.Visible = HasDiscount();

        }

        private void lblChangeLabel_BeforePrint(object sender, PrintEventArgs e)
        {
            // Decided on its own, with the same HasChange test as the value label, so both match
            // for a row.
            lblChangeLabel.Visible = HasChange();
        }

        private void lblChangeValue_BeforePrint(object sender, PrintEventArgs e)
        {
            lblChangeValue.Visible = HasChange();
        }

        private void xrPanel8_BeforePrint(object sender, PrintEventArgs e)
        {
            // A zero, null or unparseable Tip hides the tip row.
            lblTipLabel.Visible = HasTip();
            lblTipValue.Visible = HasTip();
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not during
            // finalization; the base class is disposed in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
