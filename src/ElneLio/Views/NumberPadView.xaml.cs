using System.Windows;

namespace ElneLio.Views
{
    /// <summary>
    /// Interaction logic for NumberPadView.xaml
    /// </summary>
    public partial class NumberPadView : Window
    {
        /// <summary>
        /// True only after OK; the X button closes without it, so callers read false as cancelled.
        /// </summary>
        public bool IsSaved;
        /// <summary>
        /// The number in txtAmount when OK was pressed; 0 when the box held no number.
        /// </summary>
        public double EnteredNumber;
        private bool _AllowDecimal;

        public NumberPadView(string p_Title, bool p_AllowDecimal)
        {
            InitializeComponent();
            txtTitle.Text = p_Title;
            _AllowDecimal = p_AllowDecimal;
        }

        /// <summary>
        /// Handles one key from the number pad: "." is taken once and only when decimals are
        /// allowed, "Clear" empties the box, and a digit is appended.
        /// </summary>
        private void NumberPadControl_KeyPressEvent(string p)
        {
            if (p == "." && (!_AllowDecimal || txtAmount.Text.Contains(".")))
            {
                return;
            }
            if (p == "Clear")
            {
                txtAmount.Clear();
                return;
            }
            txtAmount.Text += p;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            double.TryParse(txtAmount.Text, out EnteredNumber);
            IsSaved = true;
            this.Close();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
