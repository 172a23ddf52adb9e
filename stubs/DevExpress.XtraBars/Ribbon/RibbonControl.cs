// Stand-in for DevExpress's RibbonControl: a Windows Forms control at the top of a form with a strip of page tabs and a tool strip
// showing the selected page's groups (each group's item links, a separator between groups); clicking an item raises its ItemClick;
// a merged ribbon's pages are shown after the ribbon's own.
using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonControl : Control, ISupportInitialize, IDXMenuManager
    {
        private readonly ToolStrip m_Tabs = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        private readonly ToolStrip m_Commands = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        private RibbonPage m_SelectedPage;
        private int m_Initializing;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Pages = new RibbonPageCollection(this);
            PageCategories = new RibbonPageCategoryCollection(this);
            Controls.Add(m_Commands);
            Controls.Add(m_Tabs);
            Items.Add(ExpandCollapseItem);
            Items.Add(SearchEditItem);
            Height = m_Tabs.PreferredSize.Height + m_Commands.PreferredSize.Height;
        }

        public RibbonItems Items { get; } = new RibbonItems();

        public RibbonPageCollection Pages { get; }

        public RibbonPageCategoryCollection PageCategories { get; }

        // The pages of the ribbons merged into this one (MergeRibbon), shown after its own.
        public RibbonPageCollection MergedPages { get; } = new RibbonPageCollection(null);

        public BarItemLinkCollection QuickToolbarItemLinks { get; } = new BarItemLinkCollection();

        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        public RibbonExpandCollapseItem ExpandCollapseItem { get; } = new RibbonExpandCollapseItem { Visibility = BarItemVisibility.Never };

        public RibbonSearchEditItem SearchEditItem { get; } = new RibbonSearchEditItem { Visibility = BarItemVisibility.Never };

        public RibbonEmptyAreaImageOptions EmptyAreaImageOptions { get; } = new RibbonEmptyAreaImageOptions();

        public RibbonStatusBar StatusBar { get; set; }

        public PopupMenu ApplicationButtonDropDownControl { get; set; }

        public DefaultBoolean AutoUpdateMergedRibbons { get; set; }

        public BarAndDockingController Controller { get; set; }

        public int MaxItemId { get; set; }

        public int OptionsMenuMinWidth { get; set; }

        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        public bool AutoSizeItems { get; set; }

        public DefaultBoolean ShowApplicationButton { get; set; }

        public bool ShowHelp { get; set; }

        public RibbonControlStyle RibbonStyle { get; set; }

        public RibbonMdiMergeStyle MdiMergeStyle { get; set; }

        public object Images { get; set; }

        public object LargeImages { get; set; }

        public RibbonPage SelectedPage
        {
            get { return m_SelectedPage; }
            set
            {
                if (m_SelectedPage == value)
                    return;
                m_SelectedPage = value;
                ShowPages();
            }
        }

        // Shows the pages of the child ribbon (its own and those of its visible categories) after this ribbon's pages.
        public void MergeRibbon(RibbonControl child)
        {
            if (child == null || child == this)
                return;
            foreach (RibbonPage page in child.ShownPages())
            {
                if (!MergedPages.Contains(page))
                    MergedPages.Add(page);
            }
            ShowPages();
        }

        // Takes the pages of every merged ribbon away again.
        public void UnMergeRibbon()
        {
            MergedPages.Clear();
            ShowPages();
        }

        public void BeginInit()
        {
            m_Initializing++;
        }

        public void EndInit()
        {
            if (m_Initializing > 0)
                m_Initializing--;
            ShowPages();
        }

        // The pages shown: the ribbon's own and those of its visible categories.
        private RibbonPage[] ShownPages()
        {
            return Pages.Concat(PageCategories.Where(c => c.Visible).SelectMany(c => c.Pages)).Concat(MergedPages).Where(p => p.Visible).ToArray();
        }

        // Shows a tab per page, the selected one checked, then the selected page's groups.
        internal void ShowPages()
        {
            if (m_Initializing > 0)
                return;
            RibbonPage[] pages = ShownPages();
            if (m_SelectedPage == null || Array.IndexOf(pages, m_SelectedPage) < 0)
                m_SelectedPage = pages.FirstOrDefault();
            m_Tabs.SuspendLayout();
            foreach (ToolStripItem old in m_Tabs.Items.Cast<ToolStripItem>().ToArray())
                old.Dispose();
            m_Tabs.Items.Clear();
            foreach (RibbonPage page in pages)
            {
                RibbonPage tabPage = page;
                ToolStripButton tab = new ToolStripButton(page.Text) { Checked = page == m_SelectedPage };
                tab.Click += (sender, e) => SelectedPage = tabPage;
                m_Tabs.Items.Add(tab);
            }
            m_Tabs.ResumeLayout();
            ShowSelectedPage();
        }

        /// <summary>What lies under the point (ribbon client coordinates): the item link shown there on the command strip.</summary>
        public global::DevExpress.XtraBars.Ribbon.ViewInfo.RibbonHitInfo CalcHitInfo(System.Drawing.Point point)
        {
            var hit = new global::DevExpress.XtraBars.Ribbon.ViewInfo.RibbonHitInfo();
            if (m_Commands.Bounds.Contains(point))
                hit.Item = m_Commands.GetItemAt(point.X - m_Commands.Left, point.Y - m_Commands.Top)?.Tag as BarItemLink;
            return hit;
        }

        /// <summary>Where the ribbon shows its parts.</summary>
        public global::DevExpress.XtraBars.Ribbon.ViewInfo.RibbonViewInfo ViewInfo => new global::DevExpress.XtraBars.Ribbon.ViewInfo.RibbonViewInfo(this);

        // The box around the group's items on the command strip (ribbon client coordinates); empty when the group is not shown.
        internal System.Drawing.Rectangle GroupBounds(RibbonPageGroup group)
        {
            System.Drawing.Rectangle bounds = System.Drawing.Rectangle.Empty;
            foreach (ToolStripItem view in m_Commands.Items)
            {
                if (view.Tag is BarItemLink link && view.Visible && group.ItemLinks.Cast<BarItemLink>().Any(l => l.Item == link.Item))
                {
                    var b = view.Bounds;
                    b.Offset(m_Commands.Location);
                    bounds = bounds.IsEmpty ? b : System.Drawing.Rectangle.Union(bounds, b);
                }
            }
            return bounds;
        }

        internal void ShowSelectedPage()
        {
            if (m_Initializing > 0)
                return;
            BarItemLinkCollection links = new BarItemLinkCollection();
            if (m_SelectedPage != null)
            {
                foreach (RibbonPageGroup group in m_SelectedPage.Groups.Where(g => g.Visible))
                {
                    bool first = true;
                    foreach (BarItemLink link in group.ItemLinks)
                    {
                        links.Add(link.Item, first || link.BeginGroup);
                        first = false;
                    }
                }
            }
            m_Commands.SuspendLayout();
            BarManager.Fill(m_Commands.Items, links, false);
            m_Commands.ResumeLayout();
            Height = m_Tabs.PreferredSize.Height + m_Commands.PreferredSize.Height;
        }
    }

    public class RibbonItems : Collection<BarItem>
    {
        public void AddRange(BarItem[] items)
        {
            foreach (BarItem item in items)
            {
                if (!Contains(item))
                    Add(item);
            }
        }
    }
}
