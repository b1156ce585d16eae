/*
 * Dialog window whose OK button saves the trimmed input text to ReturnText, then closes it for the
 * caller.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Framework4
{
    /// <summary>
    /// Interaction logic for inputauthcodescreenview.xaml
    /// </summary>
    public partial class InputAuthCodeScreenView : Window
    {
        public InputAuthCodeScreenView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds null, its default, until OK is clicked.
        /// </summary>
        public string ReturnText { get; set; }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            // Leading and trailing whitespace is dropped, so " A1 " becomes "A1".
            ReturnText = txtInput.Text.Trim();
            this.Close();
        }
    }
}
