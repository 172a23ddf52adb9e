// Stand-in for DevExpress's BarItemLinkCollection: the item links of a bar, sub menu or popup menu, in order.
using System;
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraBars
{
    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        private readonly List<BarItemLink> m_Links = new List<BarItemLink>();

        internal event EventHandler Changed;

        public int Count
        {
            get { return m_Links.Count; }
        }

        public BarItemLink this[int index]
        {
            get { return m_Links[index]; }
        }

        public BarItemLink Add(BarItem item)
        {
            return Add(item, false);
        }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink link = item is BarEditItem editItem ? new BarEditItemLink(editItem, beginGroup) : new BarItemLink(item, beginGroup);
            m_Links.Add(link);
            Changed?.Invoke(this, EventArgs.Empty);
            return link;
        }

        public void Remove(BarItemLink link)
        {
            if (m_Links.Remove(link))
                Changed?.Invoke(this, EventArgs.Empty);
        }

        public void Clear()
        {
            m_Links.Clear();
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public IEnumerator<BarItemLink> GetEnumerator()
        {
            return m_Links.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
