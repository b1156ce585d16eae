using System.Windows;

namespace ElneLio.Views
{
    /// <summary>
    /// Interaction logic for OpenShiftView.xaml
    /// </summary>
    public partial class OpenShiftView : Window
    {
        public OpenShiftView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles one key from the number pad: a second "." is ignored, "Clear" empties the box,
        /// and any other key text is appended.
        /// </summary>
        private void NumberPadControl_KeyPressEvent(string p)
        {
            if (p == "." && txtOpeningCash.Text.Contains("."))
            {
                return;
            }
            if (p == "Clear")
            {
                txtOpeningCash.Clear();
                return;
            }
            txtOpeningCash.Text += p;
        }
    }
}
