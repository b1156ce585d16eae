/*
 * Code-behind that does nothing beyond InitializeComponent, so the control's content and bindings
 * come entirely from its XAML.
 */
using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for DeliveryChargeByDistanceListControl.xaml
    /// </summary>
    public partial class DeliveryChargeByDistanceListControl : UserControl
    {
        public DeliveryChargeByDistanceListControl()
        {
            InitializeComponent();
        }
    }
}
