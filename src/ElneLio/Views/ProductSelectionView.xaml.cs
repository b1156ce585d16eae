using System.Windows;

namespace ElneLio.Views
{
    /// <summary>
    /// Interaction logic for ProductSelectionView.xaml
    /// </summary>
    public partial class ProductSelectionView : Window
    {
        public ProductSelectionView()
        {
            InitializeComponent();
        }
    }
}
