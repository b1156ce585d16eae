/*
 * A dialog that reads a loyalty card number or a phone number. The caller reads IsSaved and
 * EnteredCardNumber once it closes. Enter in the text box and the Proceed button both save. Cancel
 * closes without saving. A toggle switches between the card and phone modes.
 */
using ElneLio.ViewModels;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ToggleSwitch;

namespace ElneLio.Views
{
    /// <summary>
    /// Interaction logic for AzpiralCardView.xaml
    /// </summary>
    public partial class AzpiralCardView : Window
    {
        public bool IsSaved;
        public string EnteredCardNumber;
        public AzpiralCardView()
        {
            InitializeComponent();
            // Focus goes to the box at once, so input lands there without a click.
            txtCardNumber.Focus();
        }

        /// <summary>
        /// This method runs when the Window get deactivated
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDeactivated(EventArgs e)
        {
            try
            {
                // Unlike the other views, losing activation does not close this window.
                base.OnDeactivated(e);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Cancel the transaction
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // Closes with IsSaved left false, so the caller sees no entry.
            this.Close();
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Whatever the box holds is saved, an empty string included.
                EnteredCardNumber = (sender as TextBox).Text;
                IsSaved = true;
                this.Close();
            }
        }

        private void toggleSwitchCardMode_Checked(object sender, RoutedEventArgs e)
        {
            SetTitle();
        }

        private void toggleSwitchCardMode_Unchecked(object sender, RoutedEventArgs e)
        {
            SetTitle();
        }

        /// <summary>
        /// Both the Checked and Unchecked handlers call this, so the title and the Proceed button
        /// always follow the switch. Proceed shows only in phone mode, and in card mode only Enter
        /// saves.
        /// </summary>
        private void SetTitle()
        {
            if (toggleSwitchCardMode.IsChecked)
            {
                txtTitle.Text = "Enter Phone Number";
                btnProceed.Visibility = Visibility.Visible;
            }
            else
            {
                txtTitle.Text = "Scan Loyalty Card";
                btnProceed.Visibility = Visibility.Collapsed;
            }
        }

        private void btnProceed_Click(object sender, RoutedEventArgs e)
        {
            // Gives the same result as pressing Enter in the box.
            EnteredCardNumber = txtCardNumber.Text;
            IsSaved = true;
            this.Close();
        }
    }
}
