// Stand-in for DevExpress's RibbonPageCategory: a named set of contextual ribbon pages; its pages show while it is visible.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageCategory
    {
        private bool m_Visible = true;

        public RibbonPageCategory()
        {
            Pages = new RibbonPageCollection(null);
        }

        public RibbonControl Ribbon { get; internal set; }

        public string Name { get; set; }

        public string Text { get; set; }

        public RibbonPageCollection Pages { get; }

        public bool Visible
        {
            get { return m_Visible; }
            set { m_Visible = value; Ribbon?.ShowPages(); }
        }
    }

    public class RibbonPageCategoryCollection : Collection<RibbonPageCategory>
    {
        private readonly RibbonControl m_Ribbon;

        internal RibbonPageCategoryCollection(RibbonControl ribbon)
        {
            m_Ribbon = ribbon;
        }

        public void AddRange(RibbonPageCategory[] categories)
        {
            foreach (RibbonPageCategory category in categories)
                Add(category);
        }

        protected override void InsertItem(int index, RibbonPageCategory item)
        {
            // Only pages already in the category get the ribbon; pages added to Pages later keep a
            // null Ribbon, unlike DevExpress.
            item.Ribbon = m_Ribbon;
            foreach (RibbonPage page in item.Pages)
                page.Ribbon = m_Ribbon;
            base.InsertItem(index, item);
            m_Ribbon.ShowPages();
        }
    }
}
