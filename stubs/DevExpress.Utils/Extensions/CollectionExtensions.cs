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
    }
}
