// Stand-in for DevExpress's RibbonPageCollection: the pages of a ribbon (or of a page category).
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageCollection : Collection<RibbonPage>
    {
        private readonly RibbonControl m_Ribbon;

        internal RibbonPageCollection(RibbonControl ribbon)
        {
            m_Ribbon = ribbon;
        }

        public void AddRange(RibbonPage[] pages)
        {
            foreach (RibbonPage page in pages)
                Add(page);
        }

        protected override void InsertItem(int index, RibbonPage item)
        {
            if (m_Ribbon != null)
                item.Ribbon = m_Ribbon;
            base.InsertItem(index, item);
            m_Ribbon?.ShowPages();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            m_Ribbon?.ShowPages();
        }
    }
}
