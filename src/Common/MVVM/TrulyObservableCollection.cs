/*
 * Keeps one handler on PropertyChanged of each non-null item while that item is in the list, and
 * turns any such change into a Reset of the whole collection. Inserting and replacing subscribe,
 * while replacing, removing and clearing unsubscribe, so an item that has left stops raising
 * resets.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Common.MVVM
{
    /// <summary>
    /// An ObservableCollection that also raises a Reset change when a property of one of its items changes.
    /// </summary>
    public class TrulyObservableCollection<T> : ObservableCollection<T> where T : INotifyPropertyChanged
    {
        public TrulyObservableCollection()
        {
        }

        /// <summary>
        /// Adding the items one at a time sends each through InsertItem, which is where the
        /// subscription happens; a null sequence throws.
        /// </summary>
        public TrulyObservableCollection(IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            if (item != null)
            {
                item.PropertyChanged += Item_PropertyChanged;
            }
        }

        protected override void SetItem(int index, T item)
        {
            // The outgoing item is unhooked before it is replaced, otherwise it would keep
            // resetting a list it no longer belongs to.
            if (this[index] != null)
            {
                this[index].PropertyChanged -= Item_PropertyChanged;
            }
            base.SetItem(index, item);
            if (item != null)
            {
                item.PropertyChanged += Item_PropertyChanged;
            }
        }

        protected override void RemoveItem(int index)
        {
            if (this[index] != null)
            {
                this[index].PropertyChanged -= Item_PropertyChanged;
            }
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            // Unhooks while the items are still reachable, because after base.ClearItems the list
            // is empty.
            foreach (var item in this)
            {
                if (item != null)
                {
                    item.PropertyChanged -= Item_PropertyChanged;
                }
            }
            base.ClearItems();
        }

        private void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Reset carries no index, so listeners re-read the whole list on every property change
            // of any item.
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
    }
}
