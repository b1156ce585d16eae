/*
 * Code-behind for the add-on list control, whose constructor does nothing beyond building the
 * layout declared in XAML.
 */
using ElneLio.UIClasses;

using System.Windows;

using System.Windows.Controls;
using Data.Entities;
using ElneLio.ViewModels;

// AddOnListControl
namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for AddOnListControl.xaml
    /// </summary>
    public partial class AddOnListControl : UserControl
    {
        public AddOnListControl()
        {
            InitializeComponent();
        }

    }
}
