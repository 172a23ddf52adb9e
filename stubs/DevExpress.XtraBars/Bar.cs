// Stand-in for DevExpress's Bar: a tool bar (the main menu or status bar when the manager names it so), shown as a Windows Forms tool strip.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class Bar
    {
        private ToolStrip m_Strip;

        public Bar()
        {
            ItemLinks = new BarItemLinkCollection();
            LinksPersistInfo = new LinksInfo(ItemLinks);
            ItemLinks.Changed += (sender, e) => Refill();
        }

        public BarManager Manager { get; internal set; }

        public string BarName { get; set; }

        public string Text { get; set; }

        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;

        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;

        public int DockCol { get; set; }

        public int DockRow { get; set; }

        /// <summary>
        /// Changing Visible or Text after the tool strip exists does not reach the strip in this
        /// stub, while in DevExpress setting Visible shows or hides the bar at once.
        /// </summary>
        public bool Visible { get; set; } = true;

        public BarOptions OptionsBar { get; } = new BarOptions();

        public BarItemLinkCollection ItemLinks { get; }

        public LinksInfo LinksPersistInfo { get; }

        public BarItemLink AddItem(BarItem item)
        {
            return ItemLinks.Add(item);
        }

        // The tool strip showing the bar's links.
        internal ToolStrip Strip
        {
            get
            {
                if (m_Strip == null)
                {
                    m_Strip = Manager != null && Manager.MainMenu == this ? new MenuStrip()
                        : Manager != null && Manager.StatusBar == this ? new StatusStrip()
                        : new ToolStrip();
                    m_Strip.Text = Text ?? BarName;
                    m_Strip.Visible = Visible;
                    Refill();
                }
                return m_Strip;
            }
        }

        private void Refill()
        {
            if (m_Strip != null)
                BarManager.Fill(m_Strip.Items, ItemLinks, m_Strip is MenuStrip);
        }
    }
}
