/*
 * Code-behind for the add-on management control, which builds its XAML layout and passes drops on
 * the add-on list to the bound view model.
 */
using ElneLio.UIClasses;

using System.Windows;

using System.Windows.Controls;
using ElneLio.ViewModels;
using Data.Entities;

// AddOnManagementControl
namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for AddOnManagementControl.xaml
    /// </summary>
    public partial class AddOnManagementControl : UserControl
    {
        public AddOnManagementControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Requires the DataContext to be an OrderViewModel; the dropped data is not passed on, and
        /// the sort command receives null.
        /// </summary>
        private void listAddons_Drop(object sender, DragEventArgs e)
        {
            (DataContext as OrderViewModel).ExecuteAddOnSortChangedCommand(null);

        }
    }
}
