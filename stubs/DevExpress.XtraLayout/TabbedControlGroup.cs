// Stand-in for DevExpress's TabbedControlGroup: a layout group whose pages (layout groups) are shown one at a time, the selected one;
// choosing another page raises SelectedPageChanging (which may cancel) and SelectedPageChanged.
using System.Linq;

namespace DevExpress.XtraLayout
{
    public class TabbedControlGroup : LayoutControlGroup
    {
        private LayoutGroup m_SelectedTabPage;

        public TabbedControlGroup()
        {
            GroupBordersVisible = false;
        }

        public event LayoutTabPageChangingEventHandler SelectedPageChanging;

        public event LayoutTabPageChangedEventHandler SelectedPageChanged;

        // Buttons shown in the tab header (kept, as in the tab control stand-in).
        public DevExpress.XtraTab.Buttons.CustomHeaderButtonCollection CustomHeaderButtons { get; } = new DevExpress.XtraTab.Buttons.CustomHeaderButtonCollection();

        public event DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler CustomHeaderButtonClick;

        // The pages are the group's items.
        public LayoutGroupItemCollection TabPages
        {
            get { return Items; }
        }

        public LayoutGroup SelectedTabPage
        {
            get { return m_SelectedTabPage; }
            set
            {
                if (value == m_SelectedTabPage)
                    return;
                LayoutGroup previous = m_SelectedTabPage;
                var changing = new LayoutTabPageChangingEventArgs(previous, value);
                SelectedPageChanging?.Invoke(this, changing);
                if (changing.Cancel)
                    return;
                m_SelectedTabPage = value;
                ShowSelectedPage();
                SelectedPageChanged?.Invoke(this, new LayoutTabPageChangedEventArgs(previous, value));
            }
        }

        public int SelectedTabPageIndex
        {
            get { return m_SelectedTabPage == null ? -1 : Items.IndexOf(m_SelectedTabPage); }
            set
            {
                if (value >= 0 && value < Items.Count && Items[value] is LayoutGroup page)
                    SelectedTabPage = page;
            }
        }

        public override void EndInit()
        {
            base.EndInit();
            if (m_SelectedTabPage == null)
                m_SelectedTabPage = Items.OfType<LayoutGroup>().FirstOrDefault();
            ShowSelectedPage();
        }

        // Each page takes the group's place; only the selected one is shown.
        private void ShowSelectedPage()
        {
            foreach (BaseLayoutItem page in Items)
            {
                page.Location = new System.Drawing.Point(0, 0);
                page.Visibility = page == m_SelectedTabPage ? Utils.LayoutVisibility.Always : Utils.LayoutVisibility.Never;
            }
        }
    }
}
