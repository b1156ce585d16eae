/*
 * Code-behind for a WPF user control that fills the txtAmount box from a modal number pad opened
 * by a button click, and otherwise only builds its XAML layout.
 */
using ElneLio.Views;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for CashPickupCreateControl.xaml
    /// </summary>
    public partial class CashPickupCreateControl : UserControl
    {
        public CashPickupCreateControl()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            var keyPad = new NumberPadView("Enter cash pickup amount", true);
            keyPad.ShowDialog();
            // ShowDialog blocks until the pad closes; the text changes only when IsSaved is set,
            // so a cancelled pad leaves txtAmount untouched.
            if (keyPad.IsSaved)
            {
                txtAmount.Text = keyPad.EnteredNumber.ToString();
            }
        }
    }
}
