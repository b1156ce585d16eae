/*
 * Code-behind for a WPF user control; construction only loads its XAML-declared layout via
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for CopyAddOnsControl.xaml
    /// </summary>
    public partial class CopyAddOnsControl : UserControl
    {
        public CopyAddOnsControl()
        {
            InitializeComponent();
        }
    }
}
