/*
 * Ordered list of features under one parent, kept free of duplicates and in step with the
 * document's block table. Each add, insert and replace method registers in Doc.Blocks, by name,
 * the blocks a feature uses, and each remove, clear and replace method unregisters them. Changes
 * raise FeaturesAdded, FeaturesRemoved or FeaturesReplaced with the parent and affected indices.
 * Recursive queries cast each feature to IFeatureParent and descend into its own collection.
 * Dispose disposes the held features and sets the list to null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot;
using MiteVex.LaserTools.Core.Features;

namespace MiteVex.LaserTools.Core.Collections
{
    public class FeatureCollection<T> : IEnumerable<T> where T :AFeature
    {
        /// <summary>
        /// Set once Dispose(bool) has run, so later calls do nothing.
        /// </summary>
        private bool disposedValue;
        /// <summary>
        /// Its order is the order reported by event indices and by enumeration.
        /// </summary>
        private List<T> m_FeaturesInOrder = new();

        internal static bool DisableIDChangeHandling = false;


        /// <summary>
        /// Top-level form: the document itself acts as the parent.
        /// </summary>
        internal FeatureCollection(DocumentWrapper doc)
            : this(doc, doc)
        { }

        public FeatureCollection(DocumentWrapper doc, IFeatureParent parent)
        {
            Doc = doc;
            Parent = parent;
        }

        protected DocumentWrapper Doc { get; set; } = null;
        protected IFeatureParent Parent { get; set; }

        /// <summary>
        /// Returns a copy, so callers can change it without affecting the collection.
        /// </summary>
        public List<T> FeaturesInOrder => m_FeaturesInOrder.ToList();
        /// <summary>
        /// Pre-order: each feature precedes the features nested under it. Example: [A(B, C), D]
        /// yields A, B, C, D.
        /// </summary>
        public List<AFeature> RecursiveFeaturesInOrder
        {
            get
            {
                List<AFeature> result = new();
                foreach (var f in m_FeaturesInOrder)
                {
                    result.Add(f);
                    IFeatureParent subParent = (IFeatureParent)f;
                    if (subParent != null)
                        result.AddRange(subParent.Features.RecursiveFeaturesInOrder);
                }

                return result;
            }
        }

        /// <summary>
        /// Post-order: nested features come before their parent. Example: [A(B, C), D] yields B, C,
        /// A, D.
        /// </summary>
        public List<AFeature> RecursiveFeaturesPostOrder
        {
            get
            {
                List<AFeature> result = new();
                foreach (var f in m_FeaturesInOrder)
                {
                    IFeatureParent subParent = (IFeatureParent)f;
                    if (subParent != null)
                        result.AddRange(subParent.Features.RecursiveFeaturesPostOrder);
                    result.Add(f);
                }

                return result;
            }
        }

        /// <summary>
        /// Case-insensitive name match that may yield zero or several features.
        /// </summary>
        public IEnumerable<T> this[string featureName] => m_FeaturesInOrder.Where(f => string.Compare(f.Name, featureName, true) == 0);
        public T this[int index] => m_FeaturesInOrder[index];

        public int Count => m_FeaturesInOrder.Count;

        internal event EventHandler<EntityEventArgs> EntityAdded;
        internal event EventHandler<EntityEventArgs> EntityRemoved;
        public event EventHandler<FeatureEventArgs> FeaturesAdded;
        public event EventHandler<FeatureEventArgs> FeaturesRemoved;
        public event EventHandler<FeatureReplacedEventArgs> FeaturesReplaced;

        /// <summary>
        /// Ignores an item already in the list. Its blocks are registered before it joins, and the
        /// event reports its index, the last position.
        /// </summary>
        public void Add(T item)
        {
            if (m_FeaturesInOrder.Contains(item))
                return;

            AddBlocks(item);
            m_FeaturesInOrder.Add(item);

            FeaturesAdded?.Invoke(this, new FeatureEventArgs(Parent, item, m_FeaturesInOrder.Count - 1));
        }

        /// <summary>
        /// Adds the items not yet present, including only the first of any repeats within items,
        /// and raises one FeaturesAdded carrying their indices. If AddBlocks or a handler throws,
        /// the features this call already added are removed and their blocks unregistered before
        /// the exception propagates.
        /// </summary>
        public void AddRange(IEnumerable<T> items)
        {
            List<T> newFeatures = new();
            try
            {
                List<int> idx = [];
                foreach (var f in items)
                {
                    if (!m_FeaturesInOrder.Contains(f))
                    {
                        AddBlocks(f);
                        m_FeaturesInOrder.Add(f);
                        newFeatures.Add(f);
                        idx.Add(m_FeaturesInOrder.Count - 1);
                    }
                }

                if (newFeatures.Count > 0)
                    FeaturesAdded?.Invoke(this, new FeatureEventArgs(Parent, newFeatures, idx));
            }
            catch
            {
                foreach (var f in newFeatures)
                {
                    m_FeaturesInOrder.Remove(f);
                    RemoveBlocks(f);
                }
                throw;
            }
        }

        /// <summary>
        /// FeaturesRemoved fires only when the item was present, but its blocks are unregistered
        /// either way.
        /// </summary>
        public void Remove(T item)
        {
            int idx = m_FeaturesInOrder.IndexOf(item);
            if (idx != -1)
            {
                m_FeaturesInOrder.RemoveAt(idx);
                FeaturesRemoved?.Invoke(this, new FeatureEventArgs(Parent, item, idx));
            }
            RemoveBlocks(item);
        }

        /// <summary>
        /// Collects the present features with their indices, then removes from the highest index
        /// down so earlier removals do not shift later ones. Example: removing indices 4 then 1
        /// from six entries keeps index 1 valid. The event lists features and their pre-removal
        /// indices in that descending order.
        /// </summary>
        public void Remove(IEnumerable<T> features)
        {
            List<KeyValuePair<int, T>> removedFeatures = [];
            foreach (var f in features)
            {
                int idx = m_FeaturesInOrder.IndexOf(f);
                if (idx != -1)
                    removedFeatures.Add(new(idx, f));
            }

            if (removedFeatures.Count > 0)
            {
                // The negated comparison sorts by index, descending.
                removedFeatures.Sort((KeyValuePair<int, T> a, KeyValuePair<int, T> b) => -a.Key.CompareTo(b.Key));
                foreach (var kvp in removedFeatures)
                    m_FeaturesInOrder.RemoveAt(kvp.Key);
                FeaturesRemoved?.Invoke(this, new FeatureEventArgs(Parent, removedFeatures.Select(kvp => kvp.Value), removedFeatures.Select(kvp => kvp.Key)));

                foreach (var kvp in removedFeatures)
                    RemoveBlocks(kvp.Value);
            }
        }

        /// <summary>
        /// The list is emptied before FeaturesRemoved fires, so handlers already see an empty
        /// collection. The indices 0..n-1 describe the former positions.
        /// </summary>
        public void Clear()
        {
            // The list is null after Dispose, so Clear then does nothing.
            if (m_FeaturesInOrder == null) return;
            List<T> toClear = m_FeaturesInOrder.ToList();
            m_FeaturesInOrder.Clear();
            if (toClear.Count > 0)
            {
                List<int> idx = [];
                for (int i = 0; i < toClear.Count; i++)
                    idx.Add(i);

                FeaturesRemoved?.Invoke(this, new FeatureEventArgs(this.Parent, toClear, idx));

                foreach (var f in toClear)
                    RemoveBlocks(f);
            }
        }

        /// <summary>
        /// Puts replacement at elmt's index, or does nothing if elmt is absent. The replacement's
        /// blocks are registered both before and after elmt's are removed, so a block name both
        /// share ends up registered.
        /// </summary>
        public void Replace(T elmt, T replacement)
        {
            int idx = m_FeaturesInOrder.IndexOf(elmt);
            if (idx == -1)
                return;

            m_FeaturesInOrder.RemoveAt(idx);
            AddBlocks(replacement);
            m_FeaturesInOrder.Insert(idx, replacement);
            FeaturesReplaced?.Invoke(this, new FeatureReplacedEventArgs(Parent, elmt, replacement));
            RemoveBlocks(elmt);
            AddBlocks(replacement);
        }

        /// <summary>
        /// Inserts the list at elmt's position, with the same before-and-after block registration
        /// as the single overload.
        /// </summary>
        public void Replace(T elmt, List<T> replacement, bool appendIdx)
        {
            int idx = m_FeaturesInOrder.IndexOf(elmt);
            if (idx == -1)
                return;

            m_FeaturesInOrder.RemoveAt(idx);
            foreach (var f in replacement)
                AddBlocks(f);
            m_FeaturesInOrder.InsertRange(idx, replacement);
            FeaturesReplaced?.Invoke(this, new FeatureReplacedEventArgs(Parent, new List<T> { elmt }, replacement));
            RemoveBlocks(elmt);
            foreach (var f in replacement)
                AddBlocks(f);
        }

        /// <summary>
        /// The elements must sit contiguously and in order, starting where elements[0] is found;
        /// otherwise nothing changes. Example: in [A, B, C, D], elements [B, C] match at index 1
        /// and give [A, X, D]. An empty list throws, since elements[0] is read.
        /// </summary>
        public void Replace(List<T> elements, T replacement)
        {
            int idx = m_FeaturesInOrder.IndexOf(elements[0]);
            if (idx == -1)
                return;

            for (int i = 1; i < elements.Count; i++)
            {
                // Compared by reference through object casts, not by Equals.
                if (idx + i >= m_FeaturesInOrder.Count || (object)m_FeaturesInOrder[idx + i] != (object)elements[i])
                    return;
            }

            // Removes backwards so the indices still to remove stay valid.
            for (int i = idx + elements.Count - 1; i >= idx; i--)
                m_FeaturesInOrder.RemoveAt(i);

            AddBlocks(replacement);
            m_FeaturesInOrder.Insert(idx, replacement);
            FeaturesReplaced?.Invoke(this, new FeatureReplacedEventArgs(Parent, elements, new List<T> { replacement }));
            foreach (var elmt in elements)
                RemoveBlocks(elmt);
            AddBlocks(replacement);
        }

        /// <summary>
        /// Same contiguity check and block handling as the single-replacement overload, inserting
        /// the whole replacement list at the match position.
        /// </summary>
        public void Replace(List<T> elements, List<T> replacement)
        {
            int idx = m_FeaturesInOrder.IndexOf(elements[0]);
            if (idx == -1)
                return;

            for (int i = 1; i < elements.Count; i++)
            {
                if (idx + i >= m_FeaturesInOrder.Count || (object)m_FeaturesInOrder[idx + i] != (object)elements[i])
                    return;
            }

            for (int i = idx + elements.Count - 1; i >= idx; i--)
                m_FeaturesInOrder.RemoveAt(i);

            foreach (var f in replacement)
                AddBlocks(f);
            m_FeaturesInOrder.InsertRange(idx, replacement);
            FeaturesReplaced?.Invoke(this, new FeatureReplacedEventArgs(Parent, elements, replacement));
            foreach (var elmt in elements)
                RemoveBlocks(elmt);
            foreach (var f in replacement)
                AddBlocks(f);
        }

        /// <summary>
        /// Throws ArgumentException if before is absent; otherwise the new items take its index and
        /// before moves after them.
        /// </summary>
        public void InsertBefore(IEnumerable<T> elmts, T before)
        {
            int idx = m_FeaturesInOrder.IndexOf(before);

            if (idx == -1) throw new ArgumentException("Element 'before' not found.");

            InsertAt(elmts, idx);
        }

        public void InsertBefore(T elmt, T before)
        {
            int idx = m_FeaturesInOrder.IndexOf(before);

            if (idx == -1) throw new ArgumentException("Element 'before' not found.");

            InsertAt(elmt, idx);
        }

        /// <summary>
        /// Skips items already in the list and inserts the rest as one run at idx, reporting
        /// indices idx, idx+1, and so on. FeaturesAdded fires even when nothing was inserted.
        /// </summary>
        public void InsertAt(IEnumerable<T> elmts, int idx)
        {
            List<T> lstAdd = [];
            foreach (var elmt in elmts)
            {
                if (!m_FeaturesInOrder.Contains(elmt))
                {
                    lstAdd.Add(elmt);
                    AddBlocks(elmt);
                }
            }

            m_FeaturesInOrder.InsertRange(idx, lstAdd);

            List<int> idxAdd = [];
            for (int i = 0; i < lstAdd.Count; i++)
                idxAdd.Add(idx + i);

            FeaturesAdded?.Invoke(this, new FeatureEventArgs(Parent, lstAdd, idxAdd));
        }

        public void InsertAt(T elmt, int idx)
        {
            if (m_FeaturesInOrder.Contains(elmt))
                return;

            AddBlocks(elmt);
            m_FeaturesInOrder.Insert(idx, elmt);
            FeaturesAdded?.Invoke(this, new FeatureEventArgs(Parent, elmt, idx));
        }

        public int IndexOf(T elmt) => m_FeaturesInOrder.IndexOf(elmt);

        /// <summary>
        /// Pre-order collection of features assignable to R. When recursive, it descends into each
        /// feature's nested collection.
        /// </summary>
        public List<R> GetFeatures<R>(bool recursive = true)
            where R : class
        {
            List<R> res = new();

            foreach (var f in m_FeaturesInOrder)
            {
                if (f is R || f.GetType().IsSubclassOf(typeof(R)))
                    res.Add(f as R);

                if (recursive && f != null)
                    res.AddRange(((IFeatureParent)f).Features.GetFeatures<R>(true));
            }

            return res;
        }

        /// <summary>
        /// Nested features are searched even when their parent's name does not match.
        /// </summary>
        public List<R> GetFeaturesByName<R>(string name, bool ignoreCase, bool recursive)
            where R : class
        {
            List<R> res = new();

            foreach (var f in m_FeaturesInOrder)
            {
                if (string.Compare(f.Name, name, ignoreCase) == 0)
                {
                    if (f is R || f.GetType().IsSubclassOf(typeof(R)))
                        res.Add(f as R);
                }

                if (recursive)
                {
                    if (f != null)
                        res.AddRange(((IFeatureParent)f).Features.GetFeaturesByName<R>(name, ignoreCase, true));
                }
            }

            return res;
        }

        public T GetFeatureAt(int idx) => m_FeaturesInOrder[idx];

        /// <summary>
        /// Gathers existing names, including nested ones when recursive, and appends a counter
        /// starting at 2. Example: with "Cut" and "Cut 2" taken, "Cut" returns "Cut 3". A free
        /// template is returned unchanged.
        /// </summary>
        public string GenerateUniqueName(string template, bool recursive = true)
        {
            HashSet<string> names = new();
            if (recursive)
            {
                foreach (var f in RecursiveFeaturesInOrder)
                    names.Add(f.Name);
            }
            else
            {
                foreach (var f in m_FeaturesInOrder)
                    names.Add(f.Name);
            }

            string res = template;
            int i = 1;
            while (names.Contains(res))
                res = $"{template} {++i}";
            return res;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return m_FeaturesInOrder?.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_FeaturesInOrder?.GetEnumerator();
        }

        /// <summary>
        /// A block is added only if its name is not yet in the document, so an existing block with
        /// that name is kept.
        /// </summary>
        void AddBlocks(T elmt)
        {
            foreach (Block block in elmt.GetUsedBlocks())
            {
                if (!Doc.Blocks.ContainsKey(block.Name))
                    Doc.Blocks.Add(block.Name, block);
            }
        }

        /// <summary>
        /// Removal is by name, so whichever block is registered under that name is removed.
        /// </summary>
        void RemoveBlocks(T f)
        {
            foreach (Block block in f.GetUsedBlocks())
            {
                if (Doc.Blocks.ContainsKey(block.Name))
                    Doc.Blocks.Remove(block.Name);
            }
        }

        /// <summary>
        /// With disposing true, this clears every event handler, disposes each held feature and
        /// drops the document. Parent and the list are set to null either way.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    FeaturesAdded = null;
                    FeaturesReplaced = null;
                    FeaturesRemoved = null;
                    EntityAdded = null;
                    EntityRemoved = null;

                    if (m_FeaturesInOrder != null)
                    {
                        foreach (var feat in m_FeaturesInOrder)
                            feat.Dispose();
                        m_FeaturesInOrder.Clear();
                    }

                    Doc = null;
                }

                Parent = null;

                m_FeaturesInOrder = null;
                disposedValue = true;
            }
        }

        public virtual void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }
}
