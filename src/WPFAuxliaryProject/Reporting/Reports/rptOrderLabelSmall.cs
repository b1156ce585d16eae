/*
 * Prints a small order label with one block per ordered product and its add-ons; the handlers
 * below hide repeated add-on type headings and each "Notes:" caption whose instructions are blank.
 */
using System;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace WPFAuxliaryProject.Reporting.Reports
{
    public partial class rptOrderLabelSmall : DevExpress.XtraReports.UI.XtraReport
    {
        public rptOrderLabelSmall() => InitializeComponent();

        /// <summary>
        /// Runs before each product's add-on list, so type headings already printed for an earlier
        /// product are forgotten.
        /// </summary>
        private void DetailReport_BeforePrint(object sender, PrintEventArgs e) => AddOns = new System.Collections.Generic.List<string>();

        private void xrLabel19_AfterPrint(object sender, EventArgs e) => AddOns.Add(xrLabel19.Text);

        private void xrLabel19_BeforePrint(object sender, PrintEventArgs e)
        {
            // AfterPrint records each printed heading, so two sauce add-ons show "SAUCE:" only
            // once within that product.
            if (AddOns.Contains(xrLabel19.Text))
                e.Cancel = true;
        }

        private void labelNotes_BeforePrint(object sender, PrintEventArgs e)
        {
            // Reads the current order detail row, hiding the caption when the value is null, empty
            // or whitespace.
            if (String.IsNullOrWhiteSpace((string)DetailReport4.GetCurrentColumnValue("SpecialInstructions")))
                e.Cancel = true;
        }
        private void ProductlabelNotes_BeforePrint(object sender, PrintEventArgs e)
        {
            if (String.IsNullOrWhiteSpace((string)DetailReport4.GetCurrentColumnValue("ProductInstructions")))
                e.Cancel = true;
        }

        private void pictureBoxStoreLogo_BeforePrint(object sender, PrintEventArgs e)
        {
            if (Parameters["StoreLogo"].Value != null && Parameters["StoreLogo"].Value.ToString() != "")
            {
            }
        }
    }
}
