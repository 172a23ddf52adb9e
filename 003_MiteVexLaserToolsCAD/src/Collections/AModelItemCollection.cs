/*
 * Keeps model items of one type in two stores: an ordered list and a dictionary keyed by ID. It
 * also hands out numeric string IDs. Add and Insert put an item in both stores and raise
 * ItemAdded, Remove takes it out of both and raises ItemRemoved, and SetData replaces all contents
 * without raising events. The ID counter only moves up: Add and SetData push it past any numeric
 * ID they see, so NextID does not return an ID that one of those items already carries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.Core.Interfaces;

namespace MiteVex.LaserTools.CAD.Collections
{
    /// <summary>
    /// Event payload with the affected item and its list position at the time of the change; for a
    /// removal, the index is where the item sat before it was taken out.
    /// </summary>
    public class ModelItemCollectionChangedEventArgs<T> : EventArgs
    {
        public ModelItemCollectionChangedEventArgs(T b, int index)
        {
            Item = b;
            Index = index;
        }
        public T Item { get; }
        public int Index { get; }
    }

    public abstract class AModelItemCollection<T> : IEnumerable<T> where T : class, IHaveID
    {
        /// <summary>
        /// Next value NextID hands out; it starts at 1 and is never lowered, not even by SetData or
        /// Remove.
        /// </summary>
        private long m_NextItemID = 1;
        private List<T> m_Items = new List<T>();
        /// <summary>
        /// Mirrors m_Items by ID; keys must be unique, which AddToDictionary enforces before any
        /// list change.
        /// </summary>
        private Dictionary<string, T> m_IDsToItems = new Dictionary<string, T>();

        public AModelItemCollection(Model mdl)
        {
            Model = mdl;
        }

        public Model Model { get; }

        public T this[int idx]
        {
            get { return m_Items[idx]; }
        }

        /// <summary>
        /// An unknown ID throws KeyNotFoundException from the dictionary indexer.
        /// </summary>
        public T this[string id]
        {
            get { return m_IDsToItems[id]; }
        }

        public int Count
        {
            get { return m_Items.Count; }
        }

        public event EventHandler<ModelItemCollectionChangedEventArgs<T>> ItemAdded;
        public event EventHandler<ModelItemCollectionChangedEventArgs<T>> ItemRemoved;

        /// <summary>
        /// Returns the current counter and then increments it, so successive calls give "1", "2"
        /// and so on; the ID is not reserved until an item carrying it is added.
        /// </summary>
        internal string NextID()
        {
            return (m_NextItemID++).ToString();
        }

        /// <summary>
        /// idx may equal Count, which appends. The dictionary is updated first, so a duplicate ID
        /// throws before the list changes. Unlike Add, this does not advance the ID counter.
        /// </summary>
        internal void Insert(int idx, T b)
        {
            if (idx < 0 || idx > m_Items.Count)
                throw new IndexOutOfRangeException();

            AddToDictionary(b);
            m_Items.Insert(idx, b);

            ItemAdded?.Invoke(this, new ModelItemCollectionChangedEventArgs<T>(b, idx));
        }

        internal void Add(T b)
        {
            AddToDictionary(b);

            int idx = m_Items.Count;
            m_Items.Add(b);
            long tryParse;
            // Example: with the counter at 5, an item with ID "12" moves it to 13, while ID "3" or
            // a non-numeric ID leaves it at 5.
            if (long.TryParse(b.ID, out tryParse))
                m_NextItemID = Math.Max(m_NextItemID, tryParse + 1);

            ItemAdded?.Invoke(this, new ModelItemCollectionChangedEventArgs<T>(b, idx));
        }

        /// <summary>
        /// Replaces all items without raising ItemAdded or ItemRemoved. A duplicate ID throws from
        /// Dictionary.Add, and the items read before it stay in place.
        /// </summary>
        protected void SetData(IEnumerable<T> items)
        {
            m_Items.Clear();
            m_IDsToItems.Clear();

            foreach (var item in items)
            {
                m_IDsToItems.Add(item.ID, item);
                m_Items.Add(item);
                long tryParse;
                if (long.TryParse(item.ID, out tryParse))
                    m_NextItemID = Math.Max(m_NextItemID, tryParse + 1);
            }

        }

        /// <summary>
        /// Checks the ID in the dictionary first, then finds the item by reference in the list; it
        /// returns true and raises ItemRemoved only when both stores hold it.
        /// </summary>
        internal bool Remove(T b)
        {
            if (!m_IDsToItems.ContainsKey(b.ID))
                return false;

            m_IDsToItems.Remove(b.ID);
            int idx = m_Items.IndexOf(b);
            if (idx >= 0)
            {
                m_Items.Remove(b);
                ItemRemoved?.Invoke(this, new ModelItemCollectionChangedEventArgs<T>(b, idx));
                return true;
            }
            return false;
        }

        private void AddToDictionary(T b)
        {
            if (m_IDsToItems.ContainsKey(b.ID))
                throw new ArgumentException("Given object's ID already exists in Model.");
            m_IDsToItems.Add(b.ID, b);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return ((IEnumerable<T>)m_Items).GetEnumerator(); // pass-through
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable)m_Items).GetEnumerator(); // pass-through
        }

        /// <summary>
        /// Reorders only the list: index access and enumeration follow the new order, and lookup by
        /// ID is unaffected.
        /// </summary>
        public void Sort(Comparison<T> compFunc)
        {
            m_Items.Sort(compFunc);
        }
    }
}
