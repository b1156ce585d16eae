/*
 * Code-behind that only loads the control's XAML through InitializeComponent and holds no logic of
 * its own.
 */
using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for UpsellProductCreateControl.xaml
    /// </summary>
    public partial class UpsellProductCreateControl : UserControl
    {
        public UpsellProductCreateControl()
        {
            InitializeComponent();
        }
    }
}
