/*
 * Code-behind for a WPF user control whose only code is a constructor calling InitializeComponent
 * to create the elements from its XAML.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for CourseListControl.xaml
    /// </summary>
    public partial class CourseListControl : UserControl
    {
        public CourseListControl()
        {
            InitializeComponent();
        }        
    }
}
