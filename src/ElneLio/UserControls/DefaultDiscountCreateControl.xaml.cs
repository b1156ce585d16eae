/*
 * Code-behind that only loads the control's XAML through InitializeComponent and holds no logic of
 * its own.
 */
using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for DefaultDiscountCreateControl.xaml
    /// </summary>
    public partial class DefaultDiscountCreateControl : UserControl
    {
        public DefaultDiscountCreateControl()
        {
            InitializeComponent();
        }
    }
}
