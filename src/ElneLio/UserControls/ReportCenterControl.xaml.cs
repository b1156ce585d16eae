using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for ReportCenterControl.xaml. Its DataContext is a ReportCenterViewModel.
    /// </summary>
    public partial class ReportCenterControl : UserControl
    {
        public ReportCenterControl()
        {
            InitializeComponent();
        }
    }
}
