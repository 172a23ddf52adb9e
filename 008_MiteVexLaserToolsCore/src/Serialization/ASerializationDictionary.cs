/*
 * Assigns each distinct object a numeric ID starting at 1 and looks objects up by that ID, so
 * references between objects can be written as numbers or as semicolon-separated ID lists and
 * resolved again on reading. ID 0 stands for null in both directions. Lookups by object scan all
 * entries comparing references, so they take time in proportion to the number of stored objects.
 */
namespace MiteVex.LaserTools.Core.Serialization
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class ASerializationDictionary<T> where T : class
    {
        private Dictionary<ulong, T> m_Objects;

        #region Constructors
        protected ASerializationDictionary()
        {
            m_Objects = new Dictionary<ulong, T>();
        }

        #endregion
        /// <summary>
        /// Next ID to hand out; starting at 1 keeps 0 free for null.
        /// </summary>
        private ulong m_NextID = 1;

        #region Indexers

        // Given an ID/line Number return the associated Features
        public T this[ulong idx]
        {
            // A nonzero ID that was never added throws KeyNotFoundException.
            get { return (idx > 0) ? m_Objects[idx] : default(T); }
        }
        public T this[string str]
        {
            get
            {
                ulong idx;
                // Unlike the attribute indexer, text that is not a number gives null rather than
                // throwing.
                return (str == null || ulong.TryParse(str, out idx) == false) ? default(T) : this[idx];
            }
        }
        public T this[System.Xml.Linq.XAttribute attr]
        {
            get { return (attr == null) ? default(T) : this[ulong.Parse(attr.Value)]; }
        }

        // given an Entity return its IDs
        public ulong this[T f]
        {
            get
            {
                if (f == null)
                    return 0;

                // Throws InvalidOperationException when f was never added.
                return m_Objects.First(kvp => kvp.Value == f).Key;
            }
        }
        #endregion

        public void Add(T f)
        {
            try
            {
                // An object already present keeps its first ID, so the counter only moves for new
                // objects.
                if (m_Objects.Any(kvp => kvp.Value == f))
                    return;

                m_Objects.Add(m_NextID++, f);
            }
            catch
            {
                throw;
            }
        }

        public void Add(IEnumerable<T> features)
        {
            foreach (var f in features)
                Add(f);
        }

        /// <summary>
        /// Used when loading; the ID from the file is kept as is and m_NextID is moved past it,
        /// so a later Add(T) gets an unused ID.
        /// </summary>
        public void Add(T f, ulong idFromFile)
        {
            try
            {
                // Example: with the counter at 1, loading ID 5 moves it to 6, and loading ID 3
                // afterwards leaves it at 6. A duplicate ID throws here, before the counter
                // changes.
                m_Objects.Add(idFromFile, f);
                // ulong.MaxValue (used to pre-register a loaded machine) would wrap the counter to 0.
                if (idFromFile >= m_NextID && idFromFile < ulong.MaxValue) m_NextID = idFromFile + 1;
            }
            catch { throw; }
        }

        public void Remove(ulong id)
        {
            try
            {
                m_Objects.Remove(id);

                // if removing the last ID, adjust the NextID Counter
                if (id == (m_NextID - 1) && m_NextID > 1) m_NextID--;
            }
            catch{throw;}
        }

        public void Replace(T a, T b)
        {
            try
            {
                // The ID stays the same, so existing references by that ID now resolve to b.
                var kvp = m_Objects.FirstOrDefault(k => k.Value == a);
                if(kvp.Value == a)
                    m_Objects[kvp.Key] = b;
            }
            catch { throw; }
        }

        #region Clear

        /// <summary>
        /// Removes all items from collection.
        /// </summary>
        public void Clear()
        {
            m_Objects.Clear();
            m_NextID = 1;
        }

        #endregion

        public IEnumerable<T> GetObjectsForList(System.Xml.Linq.XAttribute attr)
        {
            return (attr == null) ? Enumerable.Empty<T>() : GetObjectsForList(attr.Value);
        }

        public IEnumerable<T> GetObjectsForList(string list)
        {
            // Empty entries are dropped, so an empty string yields no objects; parsing and lookup
            // are deferred until the result is enumerated.
            return list.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                       .Select(s => ulong.Parse(s))
                       .Select(id => this[id]);
        }

        public IEnumerable<TSub> GetObjectsForList<TSub>(string list) where TSub : T
        {
            return list.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                       .Select(s => ulong.Parse(s))
                       .Select(id => (TSub)this[id]);
        }

        public string GetListString(IEnumerable<T> ents)
        {
            // Example: objects with IDs 2 and 5 give "2;5", which GetObjectsForList turns back
            // into the same objects.
            return string.Join(";", ents.Select(e => (this[e]).ToString()).ToArray());
        }
        public IEnumerable<S> OfType<S>() where S : T
        {
            return m_Objects.Values.OfType<S>();
        }
    }
}
