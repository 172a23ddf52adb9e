/*
 * Wraps a private Dictionary and adds change notification. Reads go straight to the inner
 * dictionary, while each write path (indexer set, both Add overloads, both Remove overloads,
 * Clear) first changes the inner dictionary and then raises CollectionChanged through a notify
 * helper. Event items are KeyValuePair entries of the dictionary's key and value types. Each
 * helper checks SuppressEvents only at the moment it would fire, so a change made while
 * suppression is on is simply never reported.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace MiteVex.LaserTools.Core.Collections
{
    /// <summary>
    /// A dictionary that fires events similarly to WPF observable collections, for
    /// easier UI data binding. Can also have events temporarily suppressed; when events
    /// go back into effect, you should always refresh your UI manually, because no
    /// events are temporarily saved.
    /// </summary>
    public class ObservableDictionary<TKey, TValue> : IDictionary<TKey, TValue>, INotifyCollectionChanged
    {
        /// <summary>
        /// Holds all of the state; Keys, Values, Count and enumeration read it directly, so Keys
        /// and Values are the dictionary's own live collections.
        /// </summary>
        private Dictionary<TKey, TValue> m_Dictionary;

        public ObservableDictionary()
        {
            m_Dictionary = new Dictionary<TKey, TValue>();
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public TValue this[TKey key]
        {
            get { return m_Dictionary[key]; }
            set
            {
                TValue oldVal;
                // A missing key is routed through Add, so listeners see an Add event rather than a
                // Replace with no old value. Add cannot throw a duplicate-key error here because
                // the key was just found absent.
                if (!m_Dictionary.TryGetValue(key, out oldVal))
                {
                    Add(key, value);
                    return;
                }
                m_Dictionary[key] = value;

                if (!SuppressEvents)
                {
                    // The new pair goes in as the new items and the old pair as the old items. For
                    // example, setting key "a" from 1 to 2 reports [("a", 2)] replacing [("a",
                    // 1)].
                    CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace,
                        new List<KeyValuePair<TKey, TValue>> { new KeyValuePair<TKey, TValue>(key, value) },
                        new List<KeyValuePair<TKey, TValue>> { new KeyValuePair<TKey, TValue>(key, oldVal) }));
                }
            }
        }

        public ICollection<TKey> Keys
        {
            get { return m_Dictionary.Keys; }
        }

        public ICollection<TValue> Values
        {
            get { return m_Dictionary.Values; }
        }

        public int Count
        {
            get { return m_Dictionary.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// When this is true, events aren't actually fired, even if you use ObservableDictionary-specific methods.
        /// </summary>
        public bool SuppressEvents { get; set; }

        public void Add(TKey key, TValue value)
        {
            // Dictionary.Add throws on a duplicate key before NotifyAdd runs, so a failed add
            // raises no event.
            m_Dictionary.Add(key, value);
            NotifyAdd(new KeyValuePair<TKey,TValue>(key, value));
        }

        public void Add(KeyValuePair<TKey, TValue> item)
        {
            m_Dictionary.Add(item.Key, item.Value);
            NotifyAdd(new KeyValuePair<TKey, TValue>(item.Key, item.Value));
        }

        public void Clear()
        {
            // Clearing an already empty dictionary raises no Reset event.
            if (m_Dictionary.Count > 0)
            {
                m_Dictionary.Clear();
                NotifyReset();
            }
        }

        /// <summary>
        /// The cast is needed because Dictionary implements CopyTo for key-value pairs only through
        /// the interface.
        /// </summary>
        public void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex)
        {
            ((ICollection<KeyValuePair<TKey, TValue>>)m_Dictionary).CopyTo(array, arrayIndex);
        }

        public bool Remove(TKey key)
        {
            TValue removedVal;
            // The value is read before removal so the Remove event can report the full pair. A
            // missing key returns false and raises nothing.
            if (m_Dictionary.TryGetValue(key, out removedVal))
            {
                m_Dictionary.Remove(key);
                NotifyRemove(new KeyValuePair<TKey, TValue>(key, removedVal));
                return true;
            }

            return false;
        }

        public bool Remove(KeyValuePair<TKey, TValue> item)
        {
            TValue removedVal;
            // Both the key and the value must match. The event reports the value actually removed.
            if (m_Dictionary.TryGetValue(item.Key, out removedVal) && EqualityComparer<TValue>.Default.Equals(removedVal, item.Value))
            {
                m_Dictionary.Remove(item.Key);
                NotifyRemove(new KeyValuePair<TKey, TValue>(item.Key, removedVal));
                return true;
            }

            return false;
        }

        public bool Contains(KeyValuePair<TKey, TValue> item)
        {
            // Matches only when the key is present and its stored value equals the given value.
            return m_Dictionary.Contains(item);
        }

        public bool ContainsKey(TKey key)
        {
            return m_Dictionary.ContainsKey(key);
        }

        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
        {
            return m_Dictionary.GetEnumerator();
        }

        public bool TryGetValue(TKey key, out TValue value)
        {
            return m_Dictionary.TryGetValue(key, out value);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_Dictionary.GetEnumerator();
        }


        private void NotifyAdd(KeyValuePair<TKey, TValue> kvp)
        {
            if (!SuppressEvents)
            {
                CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, kvp));
            }
        }

        private void NotifyRemove(KeyValuePair<TKey, TValue> kvp)
        {
            if (!SuppressEvents)
            {
                CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, kvp));
            }
        }

        /// <summary>
        /// A Reset event carries no items, so listeners have to re-read the whole dictionary to
        /// learn its new contents.
        /// </summary>
        private void NotifyReset()
        {
            if (!SuppressEvents)
            {
                CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }
    }
}
