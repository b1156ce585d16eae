/*
 * PIN entry window. Digits come from an on-screen number pad and from the physical keyboard, and
 * both append to the PasswordBox. Every change is copied into the Password of the
 * ClockInOutViewModel through PasswordChanged.
 */
using DevExpress.XtraPrinting;
using ElneLio.ViewModels;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ElneLio.Views
{
    /// <summary>
    /// Interaction logic for ClockInOutView.xaml
    /// </summary>
    public partial class ClockInOutView : Window
    {
        public ClockInOutView()
        {
            InitializeComponent();
        }

       

        /// <summary>
        /// Cancel the transaction
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // The cancel button only closes the window.
            this.Close();
        }

        /// <summary>
        /// Set the value for the Enter Number Key Press Event
        /// </summary>
        /// <param name="p"></param>
        private void NumberPadControl_KeyPressEvent(string p)
        {
            // The PIN is digits only, so the pad's decimal key is ignored.
            if (p == ".")
            {
                return;
            }
            else if (p == "Clear")
            {
                // "Clear" empties the whole PIN rather than removing one digit.
                txtPassword.Clear();
                return;
            }
            else
            {
                // Setting Password raises PasswordChanged, so the view model sees each digit. For
                // example, "12" plus "3" gives "123".
                txtPassword.Password = txtPassword.Password + p;
            }

        }

        /// <summary>
        /// A PasswordBox cannot be bound, so every change of the PIN is handed to the view model.
        /// </summary>
        private void txtPassword_PasswordChanged(object sender, RoutedEventArgs e)
        {
            (this.DataContext as ClockInOutViewModel).Password = txtPassword.Password;
        }

        /// <summary>
        /// Mirrors the number pad from the keyboard. The top-row and keypad digits append,
        /// Backspace deletes, and Enter empties the box.
        /// </summary>
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                // Each digit has two keys, the top-row key and the numeric keypad key. Both append
                // the same character.
                case Key.D1:
                case Key.NumPad1:
                    txtPassword.Password = txtPassword.Password + "1";
                    break;
                case Key.D2:
                case Key.NumPad2:
                    txtPassword.Password = txtPassword.Password + "2";
                    break;
                case Key.D3:
                case Key.NumPad3:
                    txtPassword.Password = txtPassword.Password + "3";
                    break;
                case Key.D4:
                case Key.NumPad4:
                    txtPassword.Password = txtPassword.Password + "4";
                    break;
                case Key.D5:
                case Key.NumPad5:
                    txtPassword.Password = txtPassword.Password + "5";
                    break;
                case Key.D6:
                case Key.NumPad6:
                    txtPassword.Password = txtPassword.Password + "6";
                    break;
                case Key.D7:
                case Key.NumPad7:
                    txtPassword.Password = txtPassword.Password + "7";
                    break;
                case Key.D8:
                case Key.NumPad8:
                    txtPassword.Password = txtPassword.Password + "8";
                    break;
                case Key.D9:
                case Key.NumPad9:
                    txtPassword.Password = txtPassword.Password + "9";
                    break;
                case Key.D0:
                case Key.NumPad0:
                    txtPassword.Password = txtPassword.Password + "0";
                    break;
                case Key.Back:
                    // The length check stops Remove from getting index -1 on an empty PIN, which
                    // would throw.
                    if (txtPassword.Password.Length > 0)
                    {
                        // Drops the last character. For example, "123" becomes "12" through
                        // Remove(2, 1).
                        txtPassword.Password = txtPassword.Password.Remove(txtPassword.Password.Length - 1, 1);
                    }
                    break;
                // Enter empties the box here and submits nothing.
                case Key.Enter:
                    txtPassword.Clear();
                    break;
                // Any other key, letters included, leaves the PIN unchanged.
                default:
                    break;
            }
        }
    }
}
