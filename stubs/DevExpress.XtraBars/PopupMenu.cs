// Stand-in for DevExpress's PopupMenu: a context menu of bar item links, shown as a Windows Forms context menu strip.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip m_Menu;

        public PopupMenu()
        {
            ItemLinks = new BarItemLinkCollection();
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public PopupMenu(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public PopupMenu(BarManager manager)
            : this()
        {
            Manager = manager;
        }

        public event CancelEventHandler BeforePopup;

        /// <summary>Whether the menu shows a header to go back in nested menus (kept).</summary>
        public DevExpress.Utils.DefaultBoolean ShowNavigationHeader { get; set; }

        // The designer code brackets its settings with these; the menu takes each setting at once.
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public BarManager Manager { get; set; }

        public Ribbon.RibbonControl Ribbon { get; set; }

        public string Name { get; set; }

        public MenuDrawMode MenuDrawMode { get; set; }

        public BarItemLinkCollection ItemLinks { get; }

        public LinksInfo LinksPersistInfo { get; }

        public bool Visible
        {
            get { return m_Menu != null && m_Menu.Visible; }
        }

        public void ClearLinks()
        {
            ItemLinks.Clear();
        }

        public BarItemLink AddItem(BarItem item)
        {
            return ItemLinks.Add(item);
        }

        /// <summary>
        /// Opens the menu at a point on the screen, unless a BeforePopup handler cancels.
        /// </summary>
        public void ShowPopup(Point screenPoint)
        {
            CancelEventArgs args = new CancelEventArgs();
            BeforePopup?.Invoke(this, args);
            if (args.Cancel)
                return;
            if (m_Menu == null)
                m_Menu = new ContextMenuStrip();
            BarManager.Fill(m_Menu.Items, ItemLinks, true);
            m_Menu.Show(screenPoint);
        }

        public void HidePopup()
        {
            m_Menu?.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                m_Menu?.Dispose();
            base.Dispose(disposing);
        }
    }
}
