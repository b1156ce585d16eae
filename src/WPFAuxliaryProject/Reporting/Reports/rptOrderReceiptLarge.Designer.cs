using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using static WPFAuxliaryProject.Reporting.Reports.ReportLayout;

namespace WPFAuxliaryProject.Reporting.Reports
{
    public partial class rptOrderReceiptLarge
    {
        /// <summary>
        /// Lays out the customer receipt in large print, one column 300 wide: the store and order
        /// header, the order lines with their notes and add-ons (level 0), the totals (level 1),
        /// the payments (level 2), then change, customer, card and footer texts. The data source
        /// is the serialised order that the caller sets.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            Font bold = new Font("Calibri", 12F, FontStyle.Bold);

            TopMargin = new TopMarginBand { Name = "TopMargin", HeightF = 0F };
            BottomMargin = new BottomMarginBand { Name = "BottomMargin", HeightF = 10F };
            Detail = new DetailBand { Name = "Detail", HeightF = 0F };

            // Header: logo or store name, address, phone, order number and details, column titles
            pictureBoxStoreLogo = Place(new XRPictureBox(), "pictureBoxStoreLogo", 0F, 0F, 300F, 85F);
            pictureBoxStoreLogo.Sizing = ImageSizeMode.StretchImage;
            pictureBoxStoreLogo.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "ImageSource", "?StoreLogo"));
            pictureBoxStoreLogo.BeforePrint += new PrintEventHandler(pictureBoxStoreLogo_BeforePrint);
            panelPicture = Place(new XRPanel(), "panelPicture", 10F, 0F, 300F, 85F);
            panelPicture.Controls.Add(pictureBoxStoreLogo);
            xrLabel2 = Label(new XRLabel(), "xrLabel2", 10F, 85F, 300F, "xrLabel2", "?StoreName", TextAlignment.MiddleCenter);
            xrLabel2.Font = new Font("Calibri", 16F, FontStyle.Bold);
            xrLabel2.BeforePrint += new PrintEventHandler(xrLabel2_BeforePrint);
            xrLabel7 = Label(new XRLabel(), "xrLabel7", 10F, 108F, 300F, "xrLabel7", "?Address", TextAlignment.MiddleCenter);
            xrLabel7.Multiline = true;
            xrLabel8 = Label(new XRLabel(), "xrLabel8", 10F, 131F, 300F, "xrLabel8", "?PhoneNumber", TextAlignment.MiddleCenter);
            xrLine3 = Place(new XRLine(), "xrLine3", 10F, 154F, 300F, 4F);
            xrLabel20 = Label(new XRLabel(), "xrLabel20", 10F, 160F, 300F, "xrLabel20", null, TextAlignment.MiddleCenter);
            xrLabel20.Font = new Font("Calibri", 16F, FontStyle.Bold);
            xrLabel20.BeforePrint += new PrintEventHandler(OrderNumber_BeforePrint);
            xrLabel4 = Label(new XRLabel(), "xrLabel4", 10F, 183F, 300F, "xrLabel4", "[CreationDate]", TextAlignment.MiddleCenter);
            xrLabel6 = Label(new XRLabel(), "xrLabel6", 10F, 206F, 300F, "xrLabel6", "[OrderTakenBy]", TextAlignment.MiddleCenter);
            xrLabel5 = Label(new XRLabel(), "xrLabel5", 10F, 229F, 300F, "xrLabel5", "[CustomerName]", TextAlignment.MiddleCenter);
            xrLabel1 = Label(new XRLabel(), "xrLabel1", 0F, 0F, 100F, "xrLabel1", "[PagerNumber]");
            xrLabel3 = Label(new XRLabel(), "xrLabel3", 100F, 0F, 100F, "xrLabel3", "[TableNumberString]");
            lblNoOfPeople = Label(new XRLabel(), "lblNoOfPeople", 200F, 0F, 100F, "lblNoOfPeople", "[NumberOfPeople]", TextAlignment.MiddleRight);
            lblNoOfPeople.TextFormatString = "PEOPLE: {0}";
            lblNoOfPeople.BeforePrint += new PrintEventHandler(lblNoOfPeople_BeforePrint);
            xrPanel6 = Place(new XRPanel(), "xrPanel6", 10F, 252F, 300F, 23F);
            xrPanel6.Controls.AddRange(new XRControl[] { xrLabel1, xrLabel3, lblNoOfPeople });
            xrLine4 = Place(new XRLine(), "xrLine4", 10F, 277F, 300F, 4F);
            xrTable2 = Table(new XRTable(), "xrTable2", xrTableRow2 = new XRTableRow(), "xrTableRow2", 10F, 283F, 300F,
                xrTableCell5 = Cell(new XRTableCell(), "xrTableCell5", 0.6D, "QTY"),
                xrTableCell8 = Cell(new XRTableCell(), "xrTableCell8", 2D, "DESCRIPTION"),
                xrTableCell6 = Cell(new XRTableCell(), "xrTableCell6", 0.8D, "PRICE"));
            xrTable2.Font = bold;
            xrTable2.StylePriority.UseFont = false;
            ReportHeader = new ReportHeaderBand { Name = "ReportHeader", HeightF = 310F };
            ReportHeader.Controls.AddRange(new XRControl[] { panelPicture, xrLabel2, xrLabel7, xrLabel8, xrLine3, xrLabel20, xrLabel4, xrLabel6, xrLabel5, xrPanel6, xrLine4, xrTable2 });

            // Level 0: the order lines of each group, their notes and splitter, then their add-ons
            xrLine5 = Place(new XRLine(), "xrLine5", 10F, 0F, 300F, 4F);
            xrLine5.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            ReportHeader2 = new ReportHeaderBand { Name = "ReportHeader2", HeightF = 6F };
            ReportHeader2.Controls.Add(xrLine5);
            xrTable1 = Table(new XRTable(), "xrTable1", xrTableRow1 = new XRTableRow(), "xrTableRow1", 10F, 0F, 300F,
                xrTableCell1 = Cell(new XRTableCell(), "xrTableCell1", 0.6D, "xrTableCell1", "[Quantity]"),
                xrTableCell2 = Cell(new XRTableCell(), "xrTableCell2", 2D, "xrTableCell2", "[Description]"),
                xrTableCell3 = Cell(new XRTableCell(), "xrTableCell3", 0.8D, "xrTableCell3", "[Total]"));
            xrTable1.Font = bold;
            xrTable1.StylePriority.UseFont = false;
            xrTableCell2.Multiline = true;
            xrTableCell3.TextFormatString = "{0:0.00}";
            xrTableCell3.TextAlignment = TextAlignment.MiddleRight;
            labelNotes = Label(new XRLabel(), "labelNotes", 10F, 25F, 70F, "Notes:");
            labelNotes.BeforePrint += new PrintEventHandler(labelNotes_BeforePrint);
            xrLabel24 = Label(new XRLabel(), "xrLabel24", 80F, 25F, 230F, "xrLabel24", "[SpecialInstructions]");
            xrLabel24.Multiline = true;
            SplitterLine = Place(new XRLine(), "SplitterLine", 0F, 0F, 300F, 4F);
            SplitterLine.BeforePrint += new PrintEventHandler(SplitterLine_BeforePrint);
            SplitterPanel = Place(new XRPanel(), "SplitterPanel", 10F, 50F, 300F, 6F);
            SplitterPanel.Controls.Add(SplitterLine);
            Detail4 = new DetailBand { Name = "Detail4", HeightF = 56F };
            Detail4.Controls.AddRange(new XRControl[] { xrTable1, labelNotes, xrLabel24, SplitterPanel });

            xrLabel19 = Label(new XRLabel(), "xrLabel19", 40F, 0F, 270F, "xrLabel19", "Iif([AddOn].[AddOnType].[PrintOnReceipt], [FormattedAddOnType], '')");
            xrLabel19.BeforePrint += new PrintEventHandler(xrLabel19_BeforePrint);
            xrLabel19.AfterPrint += new System.EventHandler(xrLabel19_AfterPrint);
            xrLabel25 = Label(new XRLabel(), "xrLabel25", 10F, 23F, 40F, "xrLabel25", "[Quantity]");
            xrLabel23 = Label(new XRLabel(), "xrLabel23", 50F, 23F, 190F, "xrLabel23", "[FormattedAddOnName]");
            xrLabel18 = Label(new XRLabel(), "xrLabel18", 240F, 23F, 70F, "xrLabel18", "[Total]", TextAlignment.MiddleRight);
            xrLabel18.TextFormatString = "{0:0.00}";
            Detail1 = new DetailBand { Name = "Detail1", HeightF = 46F };
            Detail1.Controls.AddRange(new XRControl[] { xrLabel19, xrLabel25, xrLabel23, xrLabel18 });
            Detail1.BeforePrint += new PrintEventHandler(Detail1_BeforePrint);
            DetailReport = new DetailReportBand { Name = "DetailReport", DataMember = "OrderDetailGroups.OrderDetails.OrderAddOns", Level = 0 };
            DetailReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            DetailReport.Bands.Add(Detail1);
            DetailReport.BeforePrint += new PrintEventHandler(DetailReport_BeforePrint);

            DetailReport4 = new DetailReportBand { Name = "DetailReport4", DataMember = "OrderDetailGroups.OrderDetails", Level = 0 };
            DetailReport4.Bands.AddRange(new Band[] { Detail4, DetailReport, ReportHeader2 });
            Detail3 = new DetailBand { Name = "Detail3", HeightF = 0F };
            DetailReport3 = new DetailReportBand { Name = "DetailReport3", DataMember = "OrderDetailGroups", Level = 0 };
            DetailReport3.Bands.AddRange(new Band[] { Detail3, DetailReport4 });

            // Level 1: the totals of the order; each panel shows only when its amount is not zero
            xrLine2 = Place(new XRLine(), "xrLine2", 10F, 0F, 300F, 4F);
            lblSubTotalLabel = Label(new XRLabel(), "lblSubTotalLabel", 0F, 0F, 200F, "SUB TOTAL");
            lblSubTotalValue = Label(new XRLabel(), "lblSubTotalValue", 200F, 0F, 100F, "lblSubTotalValue", "[Total]", TextAlignment.MiddleRight);
            xrLine6 = Place(new XRLine(), "xrLine6", 0F, 25F, 300F, 4F);
            xrPanel5 = TotalPanel(new XRPanel(), "xrPanel5", 6F, lblSubTotalLabel, lblSubTotalValue);
            xrPanel5.Controls.Add(xrLine6);
            xrPanel5.SizeF = new SizeF(300F, 29F);
            xrPanel5.BeforePrint += new PrintEventHandler(xrPanel5_BeforePrint);
            labelDiscountLabel = Label(new XRLabel(), "labelDiscountLabel", 0F, 0F, 200F, "DISCOUNT");
            labelDiscountValue = Label(new XRLabel(), "labelDiscountValue", 200F, 0F, 100F, "labelDiscountValue", "[Discount]", TextAlignment.MiddleRight);
            xrPanel2 = TotalPanel(new XRPanel(), "xrPanel2", 35F, labelDiscountLabel, labelDiscountValue);
            xrPanel2.BeforePrint += new PrintEventHandler(xrPanel2_BeforePrint);
            labelVatLabel = Label(new XRLabel(), "labelVatLabel", 0F, 0F, 200F, "VAT");
            labelVatValue = Label(new XRLabel(), "labelVatValue", 200F, 0F, 100F, "labelVatValue", "[VatTotal]", TextAlignment.MiddleRight);
            xrPanel1 = TotalPanel(new XRPanel(), "xrPanel1", 58F, labelVatLabel, labelVatValue);
            xrPanel1.BeforePrint += new PrintEventHandler(xrPanel1_BeforePrint);
            lblServiceChargesLabel = Label(new XRLabel(), "lblServiceChargesLabel", 0F, 0F, 200F, "SERVICE CHARGES");
            lblServiceChargesValue = Label(new XRLabel(), "lblServiceChargesValue", 200F, 0F, 100F, "lblServiceChargesValue", "[ServiceCharges]", TextAlignment.MiddleRight);
            xrPanel3 = TotalPanel(new XRPanel(), "xrPanel3", 81F, lblServiceChargesLabel, lblServiceChargesValue);
            xrPanel3.BeforePrint += new PrintEventHandler(xrPanel3_BeforePrint);
            lblDeliveryChargesLabel = Label(new XRLabel(), "lblDeliveryChargesLabel", 0F, 0F, 200F, "DELIVERY CHARGES");
            lblDeliveryChargesValue = Label(new XRLabel(), "lblDeliveryChargesValue", 200F, 0F, 100F, "lblDeliveryChargesValue", "[DeliveryCharges]", TextAlignment.MiddleRight);
            xrPanel4 = TotalPanel(new XRPanel(), "xrPanel4", 104F, lblDeliveryChargesLabel, lblDeliveryChargesValue);
            xrPanel4.BeforePrint += new PrintEventHandler(xrPanel4_BeforePrint);
            lblTipLabel = Label(new XRLabel(), "lblTipLabel", 0F, 0F, 200F, "TIP");
            lblTipValue = Label(new XRLabel(), "lblTipValue", 200F, 0F, 100F, "lblTipValue", "[Tip]", TextAlignment.MiddleRight);
            xrPanel8 = TotalPanel(new XRPanel(), "xrPanel8", 127F, lblTipLabel, lblTipValue);
            xrPanel8.BeforePrint += new PrintEventHandler(xrPanel8_BeforePrint);
            xrLine8 = Place(new XRLine(), "xrLine8", 10F, 150F, 300F, 4F);
            xrLabel15 = Label(new XRLabel(), "xrLabel15", 10F, 156F, 200F, "TOTAL", "Iif([IsRefund], 'REFUND', 'SALE')");
            xrLabel15.Font = bold;
            xrLabel16 = Label(new XRLabel(), "xrLabel16", 210F, 156F, 100F, "xrLabel16", "[NetTotal]", TextAlignment.MiddleRight);
            xrLabel16.Font = bold;
            xrLine1 = Place(new XRLine(), "xrLine1", 10F, 181F, 300F, 4F);
            Detail2 = new DetailBand { Name = "Detail2", HeightF = 187F };
            Detail2.Controls.AddRange(new XRControl[] { xrLine2, xrPanel5, xrPanel2, xrPanel1, xrPanel3, xrPanel4, xrPanel8, xrLine8, xrLabel15, xrLabel16, xrLine1 });
            DetailReport2 = new DetailReportBand { Name = "DetailReport2", Level = 1 };
            DetailReport2.Bands.Add(Detail2);

            // Level 2: the payments
            xrLabel9 = Label(new XRLabel(), "xrLabel9", 10F, 0F, 200F, "xrLabel9", "[PaymentType].[Name]");
            xrLabel10 = Label(new XRLabel(), "xrLabel10", 210F, 0F, 100F, "xrLabel10", "[Amount]", TextAlignment.MiddleRight);
            bandPaymentDetails = new DetailBand { Name = "bandPaymentDetails", HeightF = 23F };
            bandPaymentDetails.Controls.AddRange(new XRControl[] { xrLabel9, xrLabel10 });
            DetailReport1 = new DetailReportBand { Name = "DetailReport1", DataMember = "OrderPayments", Level = 2 };
            DetailReport1.Bands.Add(bandPaymentDetails);

            // Footer: change, item count, wanted time, customer and card details, footer texts
            lblChangeLabel = Label(new XRLabel(), "lblChangeLabel", 10F, 0F, 200F, "CHANGE");
            lblChangeLabel.BeforePrint += new PrintEventHandler(lblChangeLabel_BeforePrint);
            lblChangeValue = Label(new XRLabel(), "lblChangeValue", 210F, 0F, 100F, "lblChangeValue", "[Change]", TextAlignment.MiddleRight);
            lblChangeValue.BeforePrint += new PrintEventHandler(lblChangeValue_BeforePrint);
            xrLine7 = Place(new XRLine(), "xrLine7", 10F, 25F, 300F, 4F);
            xrLabel11 = Label(new XRLabel(), "xrLabel11", 10F, 31F, 300F, "xrLabel11", "sumSum([OrderDetailGroups].[OrderDetails].[Quantity])");
            xrLabel11.TextFormatString = "ITEMS: {0}";
            xrLabel11.Summary = new XRSummary { Running = SummaryRunning.Report };
            lblDeliverOnLabel = Label(new XRLabel(), "lblDeliverOnLabel", 10F, 54F, 100F, "Wanted:");
            lblDeliverOnLabel.Visible = false;
            lblDeliverOnLabel.BeforePrint += new PrintEventHandler(lblDeliverOnLabel_BeforePrint);
            lblDeliverOnValue = Label(new XRLabel(), "lblDeliverOnValue", 110F, 54F, 200F, "lblDeliverOnValue", "[DeliverOn]");
            lblDeliverOnValue.Visible = false;
            lblDeliverOnValue.BeforePrint += new PrintEventHandler(lblDeliverOnValue_BeforePrint);

            lineCustomerInfoTopMost = Place(new XRLine(), "lineCustomerInfoTopMost", 0F, 0F, 300F, 4F);
            labelCustomerInfoHeading = Label(new XRLabel(), "labelCustomerInfoHeading", 0F, 6F, 300F, "CUSTOMER INFO", null, TextAlignment.MiddleCenter);
            labelCustomerInfoHeading.Font = bold;
            lineCustomerInfoTop = Place(new XRLine(), "lineCustomerInfoTop", 0F, 29F, 300F, 4F);
            tableCustomerInfo = Table(new XRTable(), "tableCustomerInfo", 0F, 35F, 300F,
                xrTableRow3 = Row(new XRTableRow(), "xrTableRow3", xrTableCell4 = Cell(new XRTableCell(), "xrTableCell4", 1D, "NAME:"), xrTableCell9 = Cell(new XRTableCell(), "xrTableCell9", 2D, "xrTableCell9", "[Customer].[Name]")),
                xrTableRow4 = Row(new XRTableRow(), "xrTableRow4", xrTableCell7 = Cell(new XRTableCell(), "xrTableCell7", 1D, "PHONE:"), xrTableCell10 = Cell(new XRTableCell(), "xrTableCell10", 2D, "xrTableCell10", "[Customer].[PhoneNumber]")),
                xrTableRow5 = Row(new XRTableRow(), "xrTableRow5", xrTableCell11 = Cell(new XRTableCell(), "xrTableCell11", 1D, "Address:"), xrTableCell12 = Cell(new XRTableCell(), "xrTableCell12", 2D, "xrTableCell12", "[Customer].[Address]")),
                xrTableRow6 = Row(new XRTableRow(), "xrTableRow6", xrTableCell13 = Cell(new XRTableCell(), "xrTableCell13", 1D, "Miles:"), xrTableCell14 = Cell(new XRTableCell(), "xrTableCell14", 2D, "xrTableCell14", "[Customer].[Distance]")));
            xrTableCell12.Multiline = true;
            lineCustomerInfoBottom = Place(new XRLine(), "lineCustomerInfoBottom", 0F, 137F, 300F, 4F);
            panelCustomerInfo = Place(new XRPanel(), "panelCustomerInfo", 10F, 80F, 300F, 143F);
            panelCustomerInfo.Controls.AddRange(new XRControl[] { lineCustomerInfoTopMost, labelCustomerInfoHeading, lineCustomerInfoTop, tableCustomerInfo, lineCustomerInfoBottom });
            panelCustomerInfo.BeforePrint += new PrintEventHandler(panelCustomerInfo_BeforePrint);

            lineCardInfoTopMost = Place(new XRLine(), "lineCardInfoTopMost", 0F, 0F, 300F, 4F);
            labelCardInfoHeading = Label(new XRLabel(), "labelCardInfoHeading", 0F, 6F, 300F, "CARD INFO", null, TextAlignment.MiddleCenter);
            labelCardInfoHeading.Font = bold;
            lineCardInfoTop = Place(new XRLine(), "lineCardInfoTop", 0F, 29F, 300F, 4F);
            tableCardInfo = Table(new XRTable(), "tableCardInfo", 0F, 35F, 300F,
                xrTableRow7 = Row(new XRTableRow(), "xrTableRow7", xrTableCell15 = Cell(new XRTableCell(), "xrTableCell15", 1D, "Scheme:"), xrTableCell16 = Cell(new XRTableCell(), "xrTableCell16", 2D, "xrTableCell16", "[CardSchemeName]")),
                xrTableRow8 = Row(new XRTableRow(), "xrTableRow8", xrTableCell17 = Cell(new XRTableCell(), "xrTableCell17", 1D, "Acc Number:"), xrTableCell18 = Cell(new XRTableCell(), "xrTableCell18", 2D, "xrTableCell18", "[PrimaryAccountNumber]")),
                xrTableRow9 = Row(new XRTableRow(), "xrTableRow9", xrTableCell19 = Cell(new XRTableCell(), "xrTableCell19", 1D, "Auth Code:"), xrTableCell20 = Cell(new XRTableCell(), "xrTableCell20", 2D, "xrTableCell20", "[AuthCode]")),
                xrTableRow10 = Row(new XRTableRow(), "xrTableRow10", xrTableCell21 = Cell(new XRTableCell(), "xrTableCell21", 1D, "Tran Type:"), xrTableCell22 = Cell(new XRTableCell(), "xrTableCell22", 2D, "xrTableCell22", "[TransactionType]")));
            lineCardInfoBottom = Place(new XRLine(), "lineCardInfoBottom", 0F, 137F, 300F, 4F);
            panelCardInfo = Place(new XRPanel(), "panelCardInfo", 10F, 225F, 300F, 143F);
            panelCardInfo.Controls.AddRange(new XRControl[] { lineCardInfoTopMost, labelCardInfoHeading, lineCardInfoTop, tableCardInfo, lineCardInfoBottom });
            panelCardInfo.BeforePrint += new PrintEventHandler(panelCardInfo_BeforePrint);

            xrLabel12 = Label(new XRLabel(), "xrLabel12", 10F, 370F, 300F, "xrLabel12", "[AzpiralInfo]");
            xrLabel12.Multiline = true;
            xrLabel13 = Label(new XRLabel(), "xrLabel13", 0F, 0F, 300F, "xrLabel13", "?WorldpayData");
            xrLabel13.Multiline = true;
            xrPanel7 = Place(new XRPanel(), "xrPanel7", 10F, 395F, 300F, 23F);
            xrPanel7.Controls.Add(xrLabel13);
            xrLabel14 = Label(new XRLabel(), "xrLabel14", 10F, 420F, 300F, "xrLabel14", "?FooterMessage", TextAlignment.MiddleCenter);
            xrLabel14.Multiline = true;
            ReportFooter = new ReportFooterBand { Name = "ReportFooter", HeightF = 445F };
            ReportFooter.Controls.AddRange(new XRControl[] { lblChangeLabel, lblChangeValue, xrLine7, xrLabel11, lblDeliverOnLabel, lblDeliverOnValue, panelCustomerInfo, panelCardInfo, xrLabel12, xrPanel7, xrLabel14 });

            OrderTakenBy = Field(new CalculatedField(), "OrderTakenBy", "'TAKEN BY: ' + [User].[Name]");
            OrderNumber = Field(new CalculatedField(), "OrderNumber", "'ORDER NO: ' + [Id]");
            GrossTotal = Field(new CalculatedField(), "GrossTotal", "[Total] + [AddOnTotal]");
            FormattedAddOnType = Field(new CalculatedField(), "FormattedAddOnType", "Upper([AddOn].[AddOnType].[Name]) + ':'", "OrderDetailGroups.OrderDetails.OrderAddOns");
            FormattedAddOnName = Field(new CalculatedField(), "FormattedAddOnName", "[AddOnStatusString] + ' ' + [AddOn].[Name]", "OrderDetailGroups.OrderDetails.OrderAddOns");

            StoreName = Param(new Parameter(), "StoreName");
            PhoneNumber = Param(new Parameter(), "PhoneNumber");
            Address = Param(new Parameter(), "Address");
            StoreLogo = Param(new Parameter(), "StoreLogo");
            WorldpayData = Param(new Parameter(), "WorldpayData", null, true);
            FooterMessage = Param(new Parameter(), "FooterMessage", null, true);

            Bands.AddRange(new Band[] { TopMargin, BottomMargin, Detail, ReportHeader, ReportFooter, DetailReport3, DetailReport2, DetailReport1 });
            CalculatedFields.AddRange(new CalculatedField[] { OrderTakenBy, OrderNumber, GrossTotal, FormattedAddOnType, FormattedAddOnName });
            Parameters.AddRange(new Parameter[] { StoreName, PhoneNumber, Address, StoreLogo, WorldpayData, FooterMessage });
            Font = new Font("Calibri", 12F);
            Margins = new Margins(0, 0, 0, 10);
            PageWidth = 320;
            PaperKind = PaperKind.Custom;
            ShowPrintMarginsWarning = false;
            Version = "21.1";
        }

        /// <summary>
        /// A totals panel at p_Y holding a label on the left and its value on the right.
        /// </summary>
        private static XRPanel TotalPanel(XRPanel p_Panel, string p_Name, float p_Y, XRLabel p_Label, XRLabel p_Value)
        {
            Place(p_Panel, p_Name, 10F, p_Y, 300F, 23F);
            p_Panel.Controls.AddRange(new XRControl[] { p_Label, p_Value });
            return p_Panel;
        }
    }
}
