using ElneLio.ViewModels;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ElneLio.Views
{
    /// <summary>
    /// Interaction logic for ClearZReportLogsView.xaml
    /// </summary>
    public partial class ClearZReportLogsView : Window
    {
        public ClearZReportLogsView()
        {
            InitializeComponent();
            // The view creates its own view model, so callers need not set DataContext.
            this.DataContext = new ClearZReportLogViewModel();
        }

        /// <summary>
        /// Manage Password Hit Enter Key Event Login
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key pressed anywhere in the window is forwarded to the view model's login
            // handling.
            var localDataContext = this.DataContext as ClearZReportLogViewModel;
            if (localDataContext != null)
            {
                localDataContext.Login_KeyDown(e.Key);
            }
        }

        /// <summary>
        /// Close the view
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }


}
