using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for ProductCreateControl.xaml
    /// </summary>
    public partial class ProductCreateControl : UserControl
    {
        public ProductCreateControl()
        {
            InitializeComponent();
        }
    }
}
