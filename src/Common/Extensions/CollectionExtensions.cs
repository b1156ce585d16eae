/*
 * Turns any sequence into a new ObservableCollection, or into a TrulyObservableCollection when the
 * items raise PropertyChanged, so query results can be bound directly.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Common.MVVM;

namespace Common.Extensions
{
    public static class CollectionExtensions
    {
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> p_Items)
        {
            return new ObservableCollection<T>(p_Items);
        }

        public static TrulyObservableCollection<T> ToTrulyObservableCollection<T>(this IEnumerable<T> p_Items) where T : INotifyPropertyChanged
        {
            return new TrulyObservableCollection<T>(p_Items);
        }
    }
}
