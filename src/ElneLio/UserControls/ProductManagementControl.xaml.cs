/*
 * Code-behind that only loads the control's XAML through InitializeComponent and holds no logic of
 * its own.
 */
using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for ProductManagementControl.xaml
    /// </summary>
    public partial class ProductManagementControl : UserControl
    {
        public ProductManagementControl()
        {
            InitializeComponent();
        }
    }
}
