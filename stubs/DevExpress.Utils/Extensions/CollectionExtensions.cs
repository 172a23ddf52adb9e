// Stand-in for DevExpress's collection extension methods (DevExpress.Utils.Extensions): ForEach over any sequence.
using System;
using System.Collections.Generic;

namespace DevExpress.Utils.Extensions
{
    public static class CollectionExtensions
    {
        /// <summary>Runs the action on each item, in order.</summary>
        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (var item in items)
                action(item);
        }

        /// <summary>Adds each item of the sequence to the collection.</summary>
        public static void AddRange<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
            foreach (var item in items)
                collection.Add(item);
        }

        /// <summary>Position of the first item the predicate accepts; -1 for none.</summary>
        public static int IndexOf<T>(this IEnumerable<T> items, Func<T, bool> predicate)
        {
            int i = 0;
            foreach (var item in items)
            {
                if (predicate(item)) return i;
                i++;
            }
            return -1;
        }
    }
}
