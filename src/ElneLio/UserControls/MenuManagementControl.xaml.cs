using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for MenuManagementControl.xaml
    /// </summary>
    public partial class MenuManagementControl : UserControl
    {
        public MenuManagementControl()
        {
            InitializeComponent();
        }
    }
}
