/*
 * Code-behind for a WPF user control that holds no logic of its own; construction just loads the
 * markup-declared element tree via InitializeComponent.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for CallerInfoControl.xaml
    /// </summary>
    public partial class CallerInfoControl : UserControl
    {
        public CallerInfoControl()
        {
            InitializeComponent();
        }
    }   
}
