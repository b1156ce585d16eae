using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for PaymentTypeListControl.xaml
    /// </summary>
    public partial class PaymentTypeListControl : UserControl
    {
        public PaymentTypeListControl()
        {
            InitializeComponent();
        }
    }
}
