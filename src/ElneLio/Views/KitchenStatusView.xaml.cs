using System.Windows;

namespace ElneLio.Views
{
    /// <summary>
    /// Interaction logic for KitchenStatusView.xaml. The opener sets DataContext.
    /// </summary>
    public partial class KitchenStatusView : Window
    {
        public KitchenStatusView()
        {
            InitializeComponent();
        }
    }
}
