/*
 * Prints either the store logo or the store name, never both, and fills each user group's ratio
 * cell with that group's sales as a percentage of the total held in the hidden header label.
 */
using System;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace WPFAuxliaryProject.Reporting.Reports
{
    public partial class rptSaleByUserReport : DevExpress.XtraReports.UI.XtraReport
    {
        public rptSaleByUserReport()
        {
            InitializeComponent();
        }

        private void pictureBoxStoreLogo_BeforePrint(object sender, PrintEventArgs e)
        {
            if (Parameters["StoreLogo"].Value == null || Parameters["StoreLogo"].Value.ToString() == "")
            {
                pictureBoxStoreLogo.Visible = false;
            }
        }

        /// <summary>
        /// Cancelling this label whenever a logo is set is the counterpart of the check above.
        /// </summary>
        private void xrLabel2_BeforePrint(object sender, PrintEventArgs e)
        {
            if (Parameters["StoreLogo"].Value != null && Parameters["StoreLogo"].Value.ToString() != "")
            {
                e.Cancel = true;
            }
        }

        private void labelGroupSalePercentage_BeforePrint(object sender, PrintEventArgs e)
        {
            double sumDailySale = Convert.ToDouble(labelGroupSale.Summary.GetResult());
            // Blank text counts as zero. Otherwise the label's unformatted sum is parsed with the
            // current culture.
            double totalSaleForDay = Convert.ToDouble(string.IsNullOrWhiteSpace(xrLabel1.Text) ? "0" : xrLabel1.Text);

            if (Double.IsNaN(sumDailySale))
            {
                sumDailySale = 0;
            }

            if (Double.IsNaN(totalSaleForDay))
            {
                totalSaleForDay = 0;
            }

            // A zero total gives "0%" without dividing. For example, a group of 25 out of 200
            // gives 12.5, which Math.Round's default to-even rounding turns into 12%.
            labelGroupSalePercentage.Text = totalSaleForDay == 0 ? "0%" : Math.Round((sumDailySale * 100) / totalSaleForDay, 0).ToString() + "%";
        }
    }
}
