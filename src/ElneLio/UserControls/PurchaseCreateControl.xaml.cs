using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for PurchaseCreateControl.xaml
    /// </summary>
    public partial class PurchaseCreateControl : UserControl
    {
        public PurchaseCreateControl()
        {
            InitializeComponent();
        }
    }
}
