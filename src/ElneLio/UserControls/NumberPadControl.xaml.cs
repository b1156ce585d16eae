using System;
using System.Windows;
using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for NumberPadControl.xaml
    /// </summary>
    public partial class NumberPadControl : UserControl
    {
        /// <summary>
        /// Raised with the pressed key's text: a digit, "." or "Clear". The hosting view decides
        /// what each key does to its own box.
        /// </summary>
        public event Action<string> KeyPressEvent;

        public NumberPadControl()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            KeyPressEvent?.Invoke((sender as Button).Content.ToString());
        }
    }
}
