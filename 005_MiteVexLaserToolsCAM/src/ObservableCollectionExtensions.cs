using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace MiteVex.LaserTools.CAM
{
    /// <summary>Removal by condition from an observable collection, one change notification per removed item.</summary>
    public static class ObservableCollectionExtensions
    {
        /// <summary>Removes every item the condition holds for; returns how many were removed.</summary>
        public static int Remove<T>(this ObservableCollection<T> collection, Func<T, bool> condition)
        {
            T[] matching = collection.Where(condition).ToArray();
            foreach (T item in matching)
            {
                collection.Remove(item);
            }
            return matching.Length;
        }
    }
}
