using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for TableManagementControl.xaml
    /// </summary>
    public partial class TableManagementControl : UserControl
    {
        public TableManagementControl()
        {
            InitializeComponent();
        }
    }
}
