// Stand-in for DevExpress Data's ObservableRangeCollection: an ObservableCollection that adds or removes many items with
// one Reset notification.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace DevExpress.Data.XtraReports.Native
{
    /// <summary>
    /// Adds or removes items through the inner list without per-item events, then raises Count,
    /// Item[] and a single Reset; RemoveRange copies the items first.
    /// </summary>
    public class ObservableRangeCollection<T> : ObservableCollection<T>
    {
        public void AddRange(IEnumerable<T> items)
        {
            CheckReentrancy();
            foreach (T item in items)
                Items.Add(item);
            NotifyReset();
        }

        public void RemoveRange(IEnumerable<T> items)
        {
            CheckReentrancy();
            foreach (T item in new List<T>(items))
                Items.Remove(item);
            NotifyReset();
        }

        private void NotifyReset()
        {
            OnPropertyChanged(new PropertyChangedEventArgs("Count"));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
    }
}
