/*
 * Code-behind for the add-on creation control; its constructor only builds the layout declared in
 * the XAML through InitializeComponent.
 */
using ElneLio.UIClasses;
using System.Windows;
using System.Windows.Controls;

using ElneLio.ViewModels;
using Data.Entities;
using Common;

// AddOnCreateControl
namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for AddOnCreateControl.xaml
    /// </summary>
    public partial class AddOnCreateControl : UserControl
    {
        public AddOnCreateControl()
        {
            InitializeComponent();
        }
    }
}
