/*
 * Passes typed characters and key presses on to the AuthenticateUserViewModel set as DataContext,
 * which holds the entered text and handles login keys. The window closes itself as soon as it
 * loses activation.
 */
using DevExpress.XtraPrinting;
using ElneLio.ViewModels;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ElneLio.Views
{
    /// <summary>
    /// Interaction logic for AuthenticateUserView.xaml
    /// </summary>
    public partial class AuthenticateUserView : Window
    {
        public bool IsSaved;
        public double EnteredNumber;

        public AuthenticateUserView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This method runs when the Window get deactivated and close the window
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDeactivated(EventArgs e)
        {
            try
            {
                base.OnDeactivated(e);
                // Clicking any other window dismisses this one. The empty catch swallows any
                // exception from the base call or from Close.
                this.Close();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Each text input is appended to EnteredString, so typing "1" and then "2" gives "12". Raw
        /// keys reach the view model separately through Window_KeyDown.
        /// </summary>
        private void Window_TextInput(object sender, TextCompositionEventArgs e)
        {
            (this.DataContext as AuthenticateUserViewModel).EnteredString += e.Text;
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            (this.DataContext as AuthenticateUserViewModel).Login_KeyDown(e.Key);
        }
    }
}
