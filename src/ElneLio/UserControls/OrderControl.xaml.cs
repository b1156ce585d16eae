using ElneLio.ViewModels;
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for OrderControl.xaml: the order screen. Its DataContext is the
    /// OrderViewModel.
    /// </summary>
    public partial class OrderControl : UserControl
    {
        /// <summary>
        /// Where the mouse went down, so a drag starts only after it has moved a little.
        /// </summary>
        private Point _DragStart;

        public OrderControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Characters typed (or scanned) while no text box has focus go to the order's key entry.
        /// </summary>
        private void UserControl_TextInput(object sender, TextCompositionEventArgs e)
        {
            if (e.OriginalSource is TextBox)
            {
                return;
            }
            (DataContext as OrderViewModel)?.KeyDownCommand.Execute(e.Text);
        }

        /// <summary>
        /// Any touch or click on the order screen restarts the self-checkout inactivity countdown.
        /// </summary>
        private void UserControl_PreviewDown(object sender, InputEventArgs e)
        {
            (DataContext as OrderViewModel)?.ResetInactivityTimer();
        }

        private void Sortable_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            _DragStart = e.GetPosition(null);
        }

        /// <summary>
        /// Dragging a tile of a list box starts moving it.
        /// </summary>
        private void Sortable_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton != MouseButtonState.Pressed)
            {
                return;
            }
            Vector l_Moved = _DragStart - e.GetPosition(null);
            if (Math.Abs(l_Moved.X) < SystemParameters.MinimumHorizontalDragDistance && Math.Abs(l_Moved.Y) < SystemParameters.MinimumVerticalDragDistance)
            {
                return;
            }
            ListBoxItem l_Item = FindAncestor<ListBoxItem>(e.OriginalSource as DependencyObject);
            if (l_Item == null)
            {
                return;
            }
            DragDrop.DoDragDrop(l_Item, new DataObject("SortItem", l_Item.DataContext), DragDropEffects.Move);
        }

        /// <summary>
        /// A tile dropped on another takes its place in the list; the list box's Tag command then
        /// saves the new order (the add-on list saves its own on Drop).
        /// </summary>
        private void Sortable_PreviewDrop(object sender, DragEventArgs e)
        {
            object l_Dragged = e.Data.GetData("SortItem");
            ListBox l_ListBox = FindAncestor<ListBox>(e.OriginalSource as DependencyObject);
            ListBoxItem l_Target = FindAncestor<ListBoxItem>(e.OriginalSource as DependencyObject);
            if (l_Dragged == null || l_ListBox == null || l_Target == null || !(l_ListBox.ItemsSource is IList l_List))
            {
                return;
            }
            int l_From = l_List.IndexOf(l_Dragged);
            int l_To = l_List.IndexOf(l_Target.DataContext);
            if (l_From < 0 || l_To < 0 || l_From == l_To)
            {
                return;
            }
            // Taking the selected tile out of the list clears the selection; it is put back.
            object l_Selected = l_ListBox.SelectedItem;
            l_List.RemoveAt(l_From);
            l_List.Insert(l_To, l_Dragged);
            l_ListBox.SelectedItem = l_Selected;
            (l_ListBox.Tag as ICommand)?.Execute(null);
        }

        private static T FindAncestor<T>(DependencyObject p_Element) where T : DependencyObject
        {
            while (p_Element != null && !(p_Element is T))
            {
                p_Element = p_Element is Visual ? VisualTreeHelper.GetParent(p_Element) : LogicalTreeHelper.GetParent(p_Element);
            }
            return p_Element as T;
        }
    }
}
