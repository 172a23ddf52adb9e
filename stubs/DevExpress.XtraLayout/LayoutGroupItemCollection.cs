// Stand-in for DevExpress's LayoutGroupItemCollection: the items of a LayoutControlGroup.
using System.Collections.ObjectModel;

namespace DevExpress.XtraLayout
{
    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        private readonly LayoutControlGroup m_Group;

        internal LayoutGroupItemCollection(LayoutControlGroup group)
        {
            m_Group = group;
        }

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (BaseLayoutItem item in items)
                Add(item);
        }

        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            item.Parent = m_Group;
            base.InsertItem(index, item);
            m_Group.Owner?.PerformLayout();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
            m_Group.Owner?.PerformLayout();
        }
    }
}
