// Stand-in for WPFCustomMessageBox (a message box with custom button texts): the Show overloads
// ElneLio calls, shown with WPF's MessageBox.
using System.Windows;

namespace WPFCustomMessageBox
{
    public static class CustomMessageBox
    {
        public static MessageBoxResult Show(string messageBoxText, string caption)
        {
            return MessageBox.Show(messageBoxText, caption);
        }

        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon)
        {
            return MessageBox.Show(messageBoxText, caption, button, icon);
        }

        // WPF's MessageBox has no counterpart of the vendor's last flag; every caller passes false.
        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon, bool flag)
        {
            return MessageBox.Show(messageBoxText, caption, button, icon);
        }
    }
}
