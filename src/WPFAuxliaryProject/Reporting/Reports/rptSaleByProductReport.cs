/*
 * Shows either the store logo or the store name in the header, never both, by testing the
 * StoreLogo parameter in two BeforePrint handlers, and keeps each product group's sale summary in
 * a field.
 */
using DevExpress.XtraReports.UI;
using System;

namespace WPFAuxliaryProject.Reporting.Reports
{
    public partial class rptSaleByProductReport : XtraReport    {
        private double groupTotal = 0;
        public rptSaleByProductReport()
        {
            InitializeComponent();
        }

        private void pictureBoxStoreLogo_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // A null value, or one whose text is empty, counts as no logo.
            if (this.Parameters["StoreLogo"].Value == null || this.Parameters["StoreLogo"].Value.ToString() == "")
            {
                this.pictureBoxStoreLogo.Visible = false;
            }
        }

        private void xrLabel2_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (this.Parameters["StoreLogo"].Value != null && this.Parameters["StoreLogo"].Value.ToString() != "")
            {
                // This test is the exact complement of the logo handler's, so the name prints only
                // when the logo is hidden.
                e.Cancel = true;
            }
        }

        private void labelGroupSalePercentage_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        private void groupHeaderBand1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        private void labelGroupSale_SummaryRowChanged(object sender, EventArgs e)
        {
            // Stores the group's running sum of Total minus DiscountTotal plus AddOnTotal after
            // each row.
            groupTotal = Convert.ToDouble(labelGroupSale.Summary.GetResult());
        }

        private void labelGroupSale_SummaryReset(object sender, EventArgs e)
        {
            groupTotal = 0;
        }
    }
}
