// Stand-in for DevExpress's ComboBoxItemCollection: the items of a combo box editor, kept in the Windows Forms combo box that shows them.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class ComboBoxItemCollection : IList
    {
        private readonly List<object> m_Items = new List<object>();
        private ComboBox m_Owner;

        // The combo box that shows the items; the items gathered so far move into it.
        internal void Attach(ComboBox owner)
        {
            m_Owner = owner;
            m_Owner.Items.AddRange(m_Items.ToArray());
            m_Items.Clear();
        }

        private IList Items
        {
            get { return m_Owner == null ? (IList)m_Items : m_Owner.Items; }
        }

        public int Count
        {
            get { return Items.Count; }
        }

        public object this[int index]
        {
            get { return Items[index]; }
            set { Items[index] = value; }
        }

        public int Add(object item)
        {
            return Items.Add(item);
        }

        public void AddRange(object[] items)
        {
            foreach (object item in items)
                Items.Add(item);
        }

        public void AddRange(ICollection items)
        {
            foreach (object item in items)
                Items.Add(item);
        }

        public void Clear()
        {
            Items.Clear();
        }

        public bool Contains(object item)
        {
            return Items.Contains(item);
        }

        public int IndexOf(object item)
        {
            return Items.IndexOf(item);
        }

        public void Insert(int index, object item)
        {
            Items.Insert(index, item);
        }

        public void Remove(object item)
        {
            Items.Remove(item);
        }

        public void RemoveAt(int index)
        {
            Items.RemoveAt(index);
        }

        /// <summary>
        /// Here this only suspends the combo box's painting, and does nothing before Attach;
        /// DevExpress also holds back the collection's change notifications until EndUpdate.
        /// </summary>
        public void BeginUpdate()
        {
            m_Owner?.BeginUpdate();
        }

        public void EndUpdate()
        {
            m_Owner?.EndUpdate();
        }

        bool IList.IsFixedSize
        {
            get { return false; }
        }

        bool IList.IsReadOnly
        {
            get { return false; }
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        object ICollection.SyncRoot
        {
            get { return this; }
        }

        void ICollection.CopyTo(System.Array array, int index)
        {
            Items.CopyTo(array, index);
        }

        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }
}
