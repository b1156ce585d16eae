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
    /// Interaction logic for inputamountscreenview.xaml
    /// </summary>
    public partial class InputAmountScreenView : Window
    {
        public InputAmountScreenView()
        {
            InitializeComponent();
        }

        public string ReturnText { get; set; }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            // Trimming turns " 12.50 " into "12.50", and whitespace-only input into an empty
            // string.
            ReturnText = txtInput.Text.Trim();
            this.Close();
        }
    }
}
