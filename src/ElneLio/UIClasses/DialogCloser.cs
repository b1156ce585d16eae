/*
 * Attached bool property that lets a view model close its window through a binding. A change to
 * true runs CloseDialogChanged, which closes the target only when it is a Window.
 */
using System.Windows;

namespace ElneLio.UIClasses
{
    /// <summary>
    /// Closes a dialog window when its view model's CloseDialog turns true:
    /// ui:DialogCloser.CloseDialog="{Binding CloseDialog}" on the Window.
    /// </summary>
    public static class DialogCloser
    {
        /// <summary>
        /// Defaults to false, so the callback fires the first time the binding turns it true.
        /// </summary>
        public static readonly DependencyProperty CloseDialogProperty =
            DependencyProperty.RegisterAttached("CloseDialog", typeof(bool), typeof(DialogCloser), new PropertyMetadata(false, CloseDialogChanged));

        public static bool GetCloseDialog(DependencyObject p_Target)
        {
            return (bool)p_Target.GetValue(CloseDialogProperty);
        }

        public static void SetCloseDialog(DependencyObject p_Target, bool p_Value)
        {
            p_Target.SetValue(CloseDialogProperty, p_Value);
        }

        /// <summary>
        /// Runs only when the value changes. A second true with no false in between does nothing.
        /// False, and targets that are not a Window, are ignored.
        /// </summary>
        private static void CloseDialogChanged(DependencyObject p_Target, DependencyPropertyChangedEventArgs e)
        {
            if (p_Target is Window window && e.NewValue is bool close && close)
            {
                window.Close();
            }
        }
    }
}
