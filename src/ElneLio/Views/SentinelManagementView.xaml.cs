using System.Windows;

namespace ElneLio.Views
{
    /// <summary>
    /// Opened by a hidden passcode on the login screen; its DataContext is SentinelManagementViewModel.
    /// </summary>
    public partial class SentinelManagementView : Window
    {
        public SentinelManagementView()
        {
            InitializeComponent();
        }
    }
}
