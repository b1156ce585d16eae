/*
 * Dialog window that builds a closing cash amount in a text box from number-pad key presses, and
 * closes itself as soon as it loses activation.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace ElneLio.Views
{
    /// <summary>
    /// CloseShiftView.xaml 的交互逻辑
    /// </summary>
    public partial class CloseShiftView : Window
    {
        public bool IsSaved;
        public double EnteredNumber;

        public CloseShiftView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Any exception raised while deactivating or closing is caught and ignored.
        /// </summary>
        protected override void OnDeactivated(EventArgs e)
        {
            try
            {
                base.OnDeactivated(e);
                this.Close();
            }
            catch
            {
            }
        }

        private void NumberPadControl_KeyPressEvent(string key)
        {
            // A second decimal point is dropped, so "1.5" stays "1.5" after another ".".
            if (key == "." && txtClosingCash.Text.Contains("."))
            {
                return;
            }
            if (key == "Clear")
            {
                txtClosingCash.Clear();
                return;
            }
            // Other keys are appended unvalidated.
            txtClosingCash.Text += key;
        }
    }
}
