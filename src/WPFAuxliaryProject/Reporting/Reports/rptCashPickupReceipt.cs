/*
 * Lays out a narrow slip on a custom 320-wide page, with a store header from four hidden string
 * parameters and the pickup's time, amount, details and user bound from the data source. The logo
 * and the store name share the top of the slip, and two BeforePrint handlers choose which one
 * prints from whether StoreLogo holds a non-empty value.
 */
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
    /// The slip printed for a cash pickup. The data source is the serialised cash pickup that the
    /// caller sets; its time, amount, details and user print under the store header.
    /// </summary>
    public class rptCashPickupReceipt : XtraReport
    {
        private IContainer components;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private XRPictureBox pictureBoxStoreLogo;
        private XRLabel xrLabel2;
        private XRLabel labelAddress;
        private XRLabel labelPhoneNumber;
        private XRLabel labelTitle;
        private XRLabel labelCreationTime;
        private XRLabel labelAmount;
        private XRLabel labelDetails;
        private XRLabel labelUser;
        private Parameter StoreName;
        private Parameter Address;
        private Parameter PhoneNumber;
        private Parameter StoreLogo;

        public rptCashPickupReceipt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null StoreLogo and an empty one are treated alike, and the picture box is hidden
        /// rather than printed blank.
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
                e.Cancel = true;
            }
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
        /// Controls stack at fixed y offsets in a 300-wide column starting at x 10. A new control
        /// needs a y below the one before it, and it must still fit the 280-high Detail band;
        /// labelUser, for example, starts at 253 and ends at 276.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();

            TopMargin = new TopMarginBand { Name = "TopMargin", HeightF = 0F };
            BottomMargin = new BottomMarginBand { Name = "BottomMargin", HeightF = 10F };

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
            labelTitle = Label(new XRLabel(), "labelTitle", 10F, 156F, 300F, "CASH PICKUP", null, TextAlignment.MiddleCenter);
            labelTitle.Font = new Font("Calibri", 12F, FontStyle.Bold);
            labelCreationTime = Label(new XRLabel(), "labelCreationTime", 10F, 179F, 300F, "labelCreationTime", "[CreationTime]", TextAlignment.MiddleCenter);
            labelCreationTime.TextFormatString = "{0:dd-MMM-yy HH:mm}";
            labelAmount = Label(new XRLabel(), "labelAmount", 10F, 207F, 300F, "labelAmount", "[Amount]");
            labelAmount.TextFormatString = "AMOUNT: {0:0.00}";
            labelAmount.Font = new Font("Calibri", 12F, FontStyle.Bold);
            labelDetails = Label(new XRLabel(), "labelDetails", 10F, 230F, 300F, "labelDetails", "[CashPickupDetails]");
            labelDetails.Multiline = true;
            labelUser = Label(new XRLabel(), "labelUser", 10F, 253F, 300F, "labelUser", "'BY: ' + [User].[Name]");
            Detail = new DetailBand { Name = "Detail", HeightF = 280F };
            Detail.Controls.AddRange(new XRControl[] { pictureBoxStoreLogo, xrLabel2, labelAddress, labelPhoneNumber, labelTitle, labelCreationTime, labelAmount, labelDetails, labelUser });

            StoreName = Param(new Parameter(), "StoreName");
            Address = Param(new Parameter(), "Address");
            PhoneNumber = Param(new Parameter(), "PhoneNumber");
            StoreLogo = Param(new Parameter(), "StoreLogo");

            Bands.AddRange(new Band[] { TopMargin, BottomMargin, Detail });
            Parameters.AddRange(new Parameter[] { StoreName, Address, PhoneNumber, StoreLogo });
            Font = new Font("Calibri", 10F);
            Margins = new Margins(0, 0, 0, 10);
            PageWidth = 320;
            PaperKind = PaperKind.Custom;
            Version = "21.1";
        }
    }
}
