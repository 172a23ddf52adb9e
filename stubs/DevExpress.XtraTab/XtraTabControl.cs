// Stand-in for DevExpress's XtraTabControl: a Windows Forms TabControl showing the pages whose PageVisible is on; header buttons are kept, not drawn.
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTab.Buttons;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, System.ComponentModel.ISupportInitialize
    {
        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
        }

        /// <summary>The designer's initialisation bracket; the pages are shown as they are added.</summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private XtraTabPage m_LastPage;

        public event CustomHeaderButtonEventHandler CustomHeaderButtonClick;

        public event TabPageChangedEventHandler SelectedPageChanged;

        public new XtraTabPageCollection TabPages { get; }

        public CustomHeaderButtonCollection CustomHeaderButtons { get; } = new CustomHeaderButtonCollection();

        public object Images { get; set; }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        public int SelectedTabPageIndex
        {
            get { return SelectedTabPage == null ? -1 : TabPages.IndexOf(SelectedTabPage); }
            set { SelectedTabPage = value >= 0 && value < TabPages.Count ? TabPages[value] : null; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            XtraTabPage page = SelectedTabPage;
            if (page == m_LastPage)
                return;
            XtraTabPage previous = m_LastPage;
            m_LastPage = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(previous, page));
        }

        // Shows the visible pages, in their order, keeping the selected one where it stays visible.
        internal void ShowPages()
        {
            if (TabPages == null)
                return;
            TabPage selected = SelectedTab;
            XtraTabPage[] visible = TabPages.Where(p => p.PageVisible).ToArray();
            if (base.TabPages.Cast<TabPage>().SequenceEqual(visible))
                return;
            SuspendLayout();
            base.TabPages.Clear();
            base.TabPages.AddRange(visible);
            if (selected != null && Array.IndexOf(visible, selected) >= 0)
                SelectedTab = selected;
            ResumeLayout();
        }
    }
}
