using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for InventoryCreateControl.xaml
    /// </summary>
    public partial class InventoryCreateControl : UserControl
    {
        public InventoryCreateControl()
        {
            InitializeComponent();
        }
    }
}
