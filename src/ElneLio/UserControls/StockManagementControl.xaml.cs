using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for StockManagementControl.xaml
    /// </summary>
    public partial class StockManagementControl : UserControl
    {
        public StockManagementControl()
        {
            InitializeComponent();
        }
    }
}
