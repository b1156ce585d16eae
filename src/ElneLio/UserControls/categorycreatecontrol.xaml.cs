/*
 * Code-behind for a WPF user control; its constructor only calls InitializeComponent, so all
 * content and layout come from the companion XAML.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for CategoryCreateControl.xaml
    /// </summary>
    public partial class CategoryCreateControl : UserControl
    {
        public CategoryCreateControl()
        {
            InitializeComponent();
        }
    }
}
