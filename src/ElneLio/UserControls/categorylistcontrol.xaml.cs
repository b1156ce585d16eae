/*
 * Code-behind for a WPF user control that holds no logic; InitializeComponent in the constructor
 * builds the visual tree declared in XAML.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for CategoryListControl.xaml
    /// </summary>
    public partial class CategoryListControl : UserControl
    {
        public CategoryListControl()
        {
            InitializeComponent();
        }        
    }
}
