// Stand-in for DevExpress's XtraTabPageCollection: all pages of an XtraTabControl, shown or hidden.
using System.Collections.ObjectModel;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// Sets each added page's owner, clears it when the page is removed, and after every change has
    /// the owning control re-show its visible pages.
    /// </summary>
    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        private readonly XtraTabControl m_Owner;

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            m_Owner = owner;
        }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (XtraTabPage page in pages)
                Add(page);
        }

        public XtraTabPage Add(string text)
        {
            XtraTabPage page = new XtraTabPage { Text = text };
            Add(page);
            return page;
        }

        protected override void InsertItem(int index, XtraTabPage item)
        {
            item.Owner = m_Owner;
            base.InsertItem(index, item);
            m_Owner.ShowPages();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Owner = null;
            base.RemoveItem(index);
            m_Owner.ShowPages();
        }

        protected override void ClearItems()
        {
            foreach (XtraTabPage page in this)
                page.Owner = null;
            base.ClearItems();
            m_Owner.ShowPages();
        }
    }
}
