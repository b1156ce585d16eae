/*
 * Prints a sales-by-hour report; its header shows the store logo, or the store name when no logo
 * is given, and each hour group's footer shows that group's share of the grand total as a whole
 * percentage.
 */
using System;
using System.Drawing.Printing;

namespace WPFAuxliaryProject.Reporting.Reports
{
    public partial class rptSaleByHourReport : DevExpress.XtraReports.UI.XtraReport
    {
        public rptSaleByHourReport()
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

        private void xrLabel2_BeforePrint(object sender, PrintEventArgs e)
        {
            // Cancels the name label whenever a logo is supplied, so the header never shows both.
            if (Parameters["StoreLogo"].Value != null && Parameters["StoreLogo"].Value.ToString() != "")
            {                
                e.Cancel = true;                  
            }

        }

        private void labelGroupSalePercentage_BeforePrint(object sender, PrintEventArgs e)
        {
            var groupSaleSum = Convert.ToDouble(labelGroupSale.Summary.GetResult());
            var grandTotal = Convert.ToDouble(string.IsNullOrWhiteSpace(xrLabel1.Text) ? "0" : xrLabel1.Text);
            if(double.IsNaN( groupSaleSum))
            {
                groupSaleSum = 0;
            }
            if (double.IsNaN(grandTotal))
            {
                grandTotal = 0;
            }

            // Zero total prints 0%; e.g. 25 of 200 is 12.5, which Math.Round's default banker's
            // rounding makes 12%.
            labelGroupSalePercentage.Text = (grandTotal == 0 ? 0 : Math.Round((groupSaleSum * 100) / grandTotal,0)).ToString() + "%";
        }
    }

}
