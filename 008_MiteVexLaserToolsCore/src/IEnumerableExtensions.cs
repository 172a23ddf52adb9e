using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.Core
{
    public static class IEnumerableExtensions
    {
        /// <summary>
        /// Returns index of the element - helper since LINQ doesnt have it
        /// </summary>
        public static int FindIndex<T>(this IEnumerable<T> items, Func<T, bool> predicate)
        {
            // Returns -1 when nothing matches or the sequence is empty. The nullable index tells a
            // match at position 0 apart from no match. Enumeration stops at the first match.
            return items.Select((item, index) => new { Item = item, Index = index })
                        .Where(itemWithIndex => predicate(itemWithIndex.Item))
                        .Select(itemWithIndex => (int?)itemWithIndex.Index)
                        .FirstOrDefault() ?? -1;
        }
    }
}
