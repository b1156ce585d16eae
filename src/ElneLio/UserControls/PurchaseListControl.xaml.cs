using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for PurchaseListControl.xaml
    /// </summary>
    public partial class PurchaseListControl : UserControl
    {
        public PurchaseListControl()
        {
            InitializeComponent();
        }
    }
}
