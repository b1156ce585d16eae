/*
 * Code-behind for a WPF user control that adds no logic; its constructor only builds the
 * XAML-defined layout through InitializeComponent.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for AddOnTypeCreateControl.xaml
    /// </summary>
    public partial class AddOnTypeCreateControl : UserControl
    {
        public AddOnTypeCreateControl()
        {
            InitializeComponent();
        }
    }
}
