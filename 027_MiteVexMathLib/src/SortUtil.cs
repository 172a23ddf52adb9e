/*
 * Reorders one or more lists in step with a list of comparable keys, so entries at the same index
 * stay together. The single-list method forwards to the multi-list one, which checks every list
 * against the key count and then runs a selection sort. Each swap is applied to the keys and to
 * all lists.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace MiteVex.MathLib
{
    /// <summary>Static utility class for sorting multiple lists of nodes according
    /// to another value list.</summary>
    public static class SortUtil
    {
        public static void SortListByOtherList<T>(List<T> valueList, IList listToSort, bool sortValueList) where T : IComparable
        {
            SortListsByOtherList<T>(valueList, new IList[] { listToSort }, sortValueList);
        }

        public static void SortListsByOtherList<T>(List<T> valueList, IList[] listsToSort, bool sortValueList) where T : IComparable
        {
            if (valueList == null || listsToSort == null) throw new ArgumentNullException();
            for (int i = 0; i < listsToSort.Length; i++)
            {
                if (listsToSort[i] == null) throw new ArgumentNullException();
                if (listsToSort[i].Count != valueList.Count) throw new ArgumentException("all lists must have same Count.");
            }
            // When sortValueList is false, a copy of the keys is sorted, so valueList keeps its
            // order while the other lists are still rearranged.
            List<T> values = sortValueList ? valueList : new List<T>(valueList);
            // simple but slow selection sorting:
            int min;
            object listValue;
            T valueListValue;
            for (int si = 0; si < values.Count - 1; si++)
            {
                min = si;
                for (int j = si + 1; j < values.Count; j++)
                    if (values[j].CompareTo(values[min]) < 0) min = j;
                for (int k = 0; k < listsToSort.Length; k++)
                {
                    listValue = listsToSort[k][min];
                    listsToSort[k][min] = listsToSort[k][si];
                    listsToSort[k][si] = listValue;
                }
                valueListValue = values[si];
                values[si] = values[min];
                values[min] = valueListValue;
            }
        }
    }
}
