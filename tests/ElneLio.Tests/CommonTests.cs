using System;
using System.Collections.Specialized;
using Common.Extensions;
using Common.MVVM;
using Xunit;

namespace ElneLio.Tests
{
    public class CommonTests
    {
        private class Item : BindableModel
        {
            private string _Name;
            public string Name
            {
                get { return _Name; }
                set { _Name = value; OnPropertyChanged("Name"); }
            }
        }

        [Fact]
        public void ExtractNumeric_NormalisesPhoneNumbersForTheCustomerSearch()
        {
            Assert.Equal("07700900123", "(07700) 900-123 ".ExtractNumeric());
            Assert.Equal("", "no digits".ExtractNumeric());
        }

        [Fact]
        public void TrulyObservableCollection_RaisesOnItemChange_AndStopsAfterRemoval()
        {
            var item = new Item();
            var collection = new[] { item }.ToTrulyObservableCollection();
            int raised = 0;
            collection.CollectionChanged += (s, e) => { if (e.Action == NotifyCollectionChangedAction.Reset) raised++; };

            item.Name = "Chips";
            Assert.Equal(1, raised);

            collection.Remove(item);
            item.Name = "Rice";
            Assert.Equal(1, raised);
        }

        [Fact]
        public void TimeFromNow_WordsTheDistanceForTheDatePicker()
        {
            Assert.Equal("Now", DateTime.Now.TimeFromNow());
            Assert.Equal("in 2 hours 5 minutes", DateTime.Now.AddHours(2).AddMinutes(5).AddSeconds(30).TimeFromNow());
            Assert.Equal("1 day ago", DateTime.Now.AddDays(-1).AddSeconds(-30).TimeFromNow());
        }

        [Fact]
        public void IsBetween_IncludesBothBoundsForTheHourPicker()
        {
            Assert.True(0.IsBetween(0, 23));
            Assert.True(23.IsBetween(0, 23));
            Assert.False(24.IsBetween(0, 23));
            Assert.False((-1).IsBetween(0, 23));
        }
    }
}
