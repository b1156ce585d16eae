using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for InventoryListControl.xaml
    /// </summary>
    public partial class InventoryListControl : UserControl
    {
        public InventoryListControl()
        {
            InitializeComponent();
        }
    }
}
