// Stand-in for DevExpress's CheckedListBoxItemCollection: the items of a CheckedListBoxControl, kept in step with the list box rows;
// IndexOf finds an item by its value.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public class CheckedListBoxItemCollection : Collection<CheckedListBoxItem>
    {
        private readonly CheckedListBoxControl m_Owner;

        internal CheckedListBoxItemCollection(CheckedListBoxControl owner)
        {
            m_Owner = owner;
        }

        public CheckedListBoxItem Add(object value, bool isChecked)
        {
            CheckedListBoxItem item = new CheckedListBoxItem(value, isChecked);
            Add(item);
            return item;
        }

        public int IndexOf(object value)
        {
            for (int i = 0; i < Count; i++)
            {
                if (Equals(this[i].Value, value))
                    return i;
            }
            return -1;
        }

        protected override void InsertItem(int index, CheckedListBoxItem item)
        {
            base.InsertItem(index, item);
            m_Owner.BaseItems.Insert(index, item);
            // The check state is copied only on insert or replace; setting an item's CheckState
            // later leaves the row unchanged, unlike DevExpress.
            m_Owner.SetItemCheckState(index, item.CheckState);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            m_Owner.BaseItems.RemoveAt(index);
        }

        protected override void SetItem(int index, CheckedListBoxItem item)
        {
            base.SetItem(index, item);
            m_Owner.BaseItems[index] = item;
            m_Owner.SetItemCheckState(index, item.CheckState);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            m_Owner.BaseItems.Clear();
        }
    }
}
