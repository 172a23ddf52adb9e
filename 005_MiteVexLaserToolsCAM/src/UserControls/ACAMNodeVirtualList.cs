using MiteVex.LaserTools.CAM.CAMElements;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;

namespace MiteVex.LaserTools.CAM.UserControls
{
    /// <summary>
    /// Read-only, flattened list of CAM nodes for data binding. An optional filter keeps matching nodes and their ancestors.
    /// </summary>
    public class ACAMNodeVirtualList : IList, ITypedList
    {
        private readonly IEnumerable<ACAMNode> m_RootNodes;
        private List<ACAMNodeWrapper> m_FilteredIndex;
        private Predicate<ACAMNode> m_Filter;

        /// <summary>
        /// The index is built only here and when Filter changes. Later changes to the node tree are
        /// not reflected until then.
        /// </summary>
        public ACAMNodeVirtualList(IEnumerable<ACAMNode> rootNodes)
        {
            // Null roots give an empty list instead of failing.
            m_RootNodes = rootNodes ?? new List<ACAMNode>();

            BuildIndex();
        }

        public Predicate<ACAMNode> Filter
        {
            get => m_Filter;
            set
            {
                // Delegate equality applies: assigning an equal delegate (same method and target)
                // does not rebuild.
                if (m_Filter != value)
                {
                    m_Filter = value;
                    BuildIndex();
                }
            }
        }

        private void BuildIndex()
        {
            List<ACAMNodeWrapper> all = new List<ACAMNodeWrapper>();

            // Roots and children are pushed in reverse so they pop in their original order. This
            // gives a depth-first pre-order: a parent, then its subtree, then the next sibling.
            var stack = new Stack<Tuple<ACAMNode, long>>();
            foreach (var r in m_RootNodes.Reverse())
            {
                // -1 marks a root. Wrapper IDs start at 1, so no wrapper has ID -1.
                stack.Push(Tuple.Create(r, -1L));
            }

            while (stack.Count > 0)
            {
                var tuple = stack.Pop();
                var node = tuple.Item1;
                long parentId = tuple.Item2;

                // Each rebuild creates new wrappers with new IDs, so wrappers taken from an
                // earlier index are not found by Contains or IndexOf afterwards.
                var wrapper = new ACAMNodeWrapper(node, parentId);
                all.Add(wrapper);

                if (node is ACAMParentNode parent)
                {
                    for (int i = parent.Count - 1; i >= 0; i--)
                    {
                        stack.Push(Tuple.Create(parent.GetElementAt(i), wrapper.ID));
                    }
                }
            }

            if (m_Filter != null)
            {
                // IDs are unique, so ToDictionary cannot hit a duplicate key.
                var mapping = all.ToDictionary(w => w.ID);
                var filterPassed = all.Where(w => m_Filter(w.Node));

                var finalNodes = new HashSet<ACAMNodeWrapper>();

                foreach (var fp in filterPassed)
                {
                    var current = fp;
                    // Adds the matching node, then walks up through its ancestors. Add returns
                    // false once a node is already in the set; its ancestors were added with it,
                    // so the walk stops early.
                    while (current != null && finalNodes.Add(current))
                    {
                        if (current.ParentID != -1 && mapping.TryGetValue(current.ParentID, out var p))
                        {
                            current = p;
                        }
                        else
                        {
                            current = null;
                        }
                    }
                }

                // Filtering "all" rather than the set keeps the pre-order. A node with no match in
                // its subtree is dropped.
                m_FilteredIndex = all.Where(w => finalNodes.Contains(w)).ToList();

                return;
            }

            m_FilteredIndex = all;
        }

        #region IList

        /// <summary>
        /// Gets the item at <paramref name="index"/>. Setting is not supported and throws a <see cref="NotSupportedException"/>.
        /// </summary>
        /// <exception cref="NotSupportedException"></exception>
        public object this[int index]
        {
            // Items are wrappers, not ACAMNode instances.
            get => m_FilteredIndex[index];
            set => throw new NotSupportedException();
        }

        /// <summary>
        /// Gets the number of elements contained in the virtual list.
        /// </summary>
        /// <returns>
        /// The number of elements contained in the list.
        /// </returns>
        public int Count => m_FilteredIndex.Count;

        /// <summary>
        /// This method always returns true.
        /// </summary>
        public bool IsReadOnly => true;

        /// <summary>
        /// This method always returns true.
        /// </summary>
        public bool IsFixedSize => true;

        /// <summary>
        /// Not supported
        /// </summary>
        public int Add(object value)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Not supported
        /// </summary>
        public void Clear()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Determines whether the list contains <paramref name="value"/>.
        /// </summary>
        public bool Contains(object value)
        {
            // A value that is not a wrapper becomes null, which the list never holds, so the
            // result is false. IndexOf gives -1 in the same case.
            return m_FilteredIndex.Contains(value as ACAMNodeWrapper);
        }

        /// <summary>
        /// Returns the index of <paramref name="value"/>, or -1 if it is not in the list.
        /// </summary>
        public int IndexOf(object value)
        {
            return m_FilteredIndex.IndexOf(value as ACAMNodeWrapper);
        }

        /// <summary>
        /// This method is not supported, and will throw a <see cref="NotSupportedException"/>.
        /// </summary>
        public void Insert(int index, object value)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// This method is not supported, and will throw a <see cref="NotSupportedException"/>.
        /// </summary>
        public void Remove(object value)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// This method is not supported, and will throw a <see cref="NotSupportedException"/>.
        /// </summary>
        public void RemoveAt(int index)
        {
            throw new NotSupportedException();
        }

        #endregion IList

        #region ICollection

        /// <summary>
        /// Copies the elements of the <see cref="T:System.Collections.ICollection"/> to an <see cref="T:System.Array"/>, starting at a particular <paramref name="array"/> <paramref name="index"/>.
        /// </summary>
        /// <param name="array">The one-dimensional <see cref="T:System.Array"/> that is the destination of the elements copied from <see cref="ACAMNodeVirtualList"/>.</param>
        /// <param name="index">The zero-based index in array at which copying begins.</param>
        public void CopyTo(Array array, int index)
        {
            ((ICollection)m_FilteredIndex).CopyTo(array, index);
        }

        /// <summary>
        /// Gets an object that can be used to synchronize access to the <see cref="T:System.Collections.ICollection"/>.
        /// </summary>
        /// <returns>
        /// An object that can be used to synchronize access to the <see cref="T:System.Collections.ICollection"/>.
        /// </returns>
        public object SyncRoot => ((ICollection)m_FilteredIndex).SyncRoot;

        /// <summary>
        /// Gets a value indicating whether access to the <see cref="T:System.Collections.ICollection"/> is synchronized (thread safe).
        /// </summary>
        /// <returns>
        /// true if access to the <see cref="T:System.Collections.ICollection"/> is synchronized (thread safe); otherwise, false.
        /// </returns>
        public bool IsSynchronized => ((ICollection)m_FilteredIndex).IsSynchronized;

        #endregion ICollection

        /// <summary>
        /// Returns an enumerator that iterates through the virtual item list.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.Collections.IEnumerator"/> that can be used to iterate through the collection.
        /// </returns>
        public IEnumerator GetEnumerator() => m_FilteredIndex.GetEnumerator();

        #region ITypedList

        /// <summary>
        /// Returns the <see cref="PropertyDescriptorCollection"/> that represents the properties on each item used to bind data.
        /// </summary>
        /// <param name="listAccessors">An array of <see cref="PropertyDescriptor"/> objects to find in the collection as bindable. This can be null.</param>
        /// <returns>
        /// The <see cref="PropertyDescriptorCollection"/> that represents the properties on each item used to bind data.
        /// </returns>
        public PropertyDescriptorCollection GetItemProperties(
          PropertyDescriptor[] listAccessors)
        {
            // Binding columns come from the wrapper's public properties: Node, ID and ParentID.
            return TypeDescriptor.GetProperties(typeof(ACAMNodeWrapper));
        }

        /// <summary>
        /// Returns the list name.
        /// </summary>
        /// <param name="listAccessors">An array of <see cref="PropertyDescriptor"/> objects to find in the collection as bindable.</param>
        /// <returns>
        /// The name of the list.
        /// </returns>
        public string GetListName(PropertyDescriptor[] listAccessors)
        {
            return "ACAMNodes";
        }

        #endregion ITypedList
    }

    public class ACAMNodeWrapper
    {
        /// <summary>
        /// Shared by all lists and threads. Interlocked makes concurrent constructions get distinct
        /// IDs.
        /// </summary>
        private static long s_NextId;
        public ACAMNode Node { get; }
        public long ID { get; }
        public long ParentID { get; }   

        public ACAMNodeWrapper(ACAMNode node, long parentId)
        {
            Node = node;
            ID = Interlocked.Increment(ref s_NextId);
            ParentID = parentId;
        }
    }
}
