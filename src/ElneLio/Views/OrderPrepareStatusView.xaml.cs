using System.Windows;

namespace ElneLio.Views
{
    /// <summary>
    /// Interaction logic for OrderPrepareStatusView.xaml. The opener sets DataContext.
    /// </summary>
    public partial class OrderPrepareStatusView : Window
    {
        public OrderPrepareStatusView()
        {
            InitializeComponent();
        }
    }
}
