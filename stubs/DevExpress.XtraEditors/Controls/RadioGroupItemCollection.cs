// Stand-in for DevExpress's RadioGroupItemCollection: the choices of a RadioGroup; raises Changed when they change.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Changed fires once after each insert, remove, replace or clear; AddRange bypasses those
    /// hooks, so a whole batch raises Changed only once.
    /// </summary>
    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        public event EventHandler Changed;

        public void AddRange(RadioGroupItem[] items)
        {
            foreach (var item in items)
            {
                Items.Add(item);
            }

            OnChanged();
        }

        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Count; i++)
            {
                if (Equals(this[i].Value, value))
                {
                    return i;
                }
            }

            return -1;
        }

        protected override void InsertItem(int index, RadioGroupItem item)
        {
            base.InsertItem(index, item);
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void SetItem(int index, RadioGroupItem item)
        {
            base.SetItem(index, item);
            OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnChanged();
        }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
