// Stand-in for DevExpress's RibbonPage: a page of a ribbon holding page groups; shown as a tab of the ribbon.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPage
    {
        private string m_Text;
        private bool m_Visible = true;

        public RibbonPage()
        {
            Groups = new RibbonPageGroupCollection(this);
        }

        public RibbonControl Ribbon { get; internal set; }

        public RibbonPageGroupCollection Groups { get; }

        public string Name { get; set; }

        /// <summary>
        /// Only stored in this stub: nothing orders pages by it, while DevExpress uses MergeOrder
        /// to place pages when ribbons merge.
        /// </summary>
        public int MergeOrder { get; set; }

        public string Text
        {
            get { return m_Text; }
            set { m_Text = value; Ribbon?.ShowPages(); }
        }

        public bool Visible
        {
            get { return m_Visible; }
            set { m_Visible = value; Ribbon?.ShowPages(); }
        }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        private readonly RibbonPage m_Page;

        internal RibbonPageGroupCollection(RibbonPage page)
        {
            m_Page = page;
        }

        public void AddRange(RibbonPageGroup[] groups)
        {
            foreach (RibbonPageGroup group in groups)
                Add(group);
        }

        protected override void InsertItem(int index, RibbonPageGroup item)
        {
            item.Page = m_Page;
            base.InsertItem(index, item);
            m_Page.Ribbon?.ShowSelectedPage();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Page = null;
            base.RemoveItem(index);
            m_Page.Ribbon?.ShowSelectedPage();
        }
    }
}
