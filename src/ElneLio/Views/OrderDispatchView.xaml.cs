using System.Windows;

namespace ElneLio.Views
{
    /// <summary>
    /// Interaction logic for OrderDispatchView.xaml. The opener sets DataContext.
    /// </summary>
    public partial class OrderDispatchView : Window
    {
        public OrderDispatchView()
        {
            InitializeComponent();
        }
    }
}
