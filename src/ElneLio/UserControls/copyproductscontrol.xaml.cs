/*
 * Code-behind for a WPF user control with no logic beyond InitializeComponent, which builds the
 * layout its XAML declares.
 */
using System.Windows;
using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for CopyProductsControl.xaml
    /// </summary>
    public partial class CopyProductsControl : UserControl
    {
        public CopyProductsControl()
        {
            InitializeComponent();
        }
    }
}
