using DevExpress.XtraPrinting;
using ElneLio.ViewModels;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ElneLio.Views
{
    /// <summary>
    /// Interaction logic for CashCountView.xaml
    /// </summary>
    public partial class CashCountView : Window
    {
        public bool IsSaved;
        public double EnteredNumber;
        public CashCountView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This method runs when the Window get deactivated and close the window
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDeactivated(EventArgs e)
        {
            // Losing focus closes the dialog. Exceptions from closing are swallowed.
            try
            {
                base.OnDeactivated(e);
                this.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Set the value for the Enter Number Key Press Event
        /// </summary>
        /// <param name="p"></param>
        private void NumberPadControl_KeyPressEvent(string p)
        {
            // "." is ignored, so only whole numbers can be keyed in.
            if (p == ".")
            {
                return;
            }
            else if (p == "Clear")
            {
                // "Clear" empties the box. Any other key text is appended as typed.
                txtCash.Clear();
                return;
            }
            else
            {
                txtCash.Text = txtCash.Text + p;
            }

        }


    }
}
