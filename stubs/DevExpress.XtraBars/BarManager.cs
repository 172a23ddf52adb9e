// Stand-in for DevExpress's BarManager: owns a form's bar items and bars; each bar is shown as a tool strip in the dock control
// of its edge (or on the form), the main menu as a menu strip, the status bar as a status strip; popup menus open on right-click.
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarManager : Component, ISupportInitialize, IDXMenuManager
    {
        private Control m_Form;
        private int m_Initializing;

        public BarManager()
        {
            Items = new BarManagerItems(this);
            Bars = new Bars(this);
        }

        public BarManager(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public BarManagerItems Items { get; }

        public Bars Bars { get; }

        public BarDockControls DockControls { get; } = new BarDockControls();

        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        public int MaxItemId { get; set; }

        public bool DockingEnabled { get; set; } = true;

        public object Images { get; set; }

        public Bar MainMenu { get; set; }

        public Bar StatusBar { get; set; }

        public Control Form
        {
            get { return m_Form; }
            set { m_Form = value; ShowBars(); }
        }

        public void BeginInit()
        {
            m_Initializing++;
        }

        public void EndInit()
        {
            if (m_Initializing > 0)
                m_Initializing--;
            ShowBars();
        }

        // Batches changes to the bars as BeginInit/EndInit do: they are shown again at the end.
        public void BeginUpdate()
        {
            BeginInit();
        }

        public void EndUpdate()
        {
            EndInit();
        }

        /// <summary>
        /// Opens <paramref name="menu"/> where <paramref name="control"/> is right-clicked.
        /// </summary>
        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
            control.MouseUp += (sender, e) =>
            {
                if (e.Button == MouseButtons.Right)
                    menu.ShowPopup(Control.MousePosition);
            };
        }

        // Puts each bar's tool strip in the dock control of its edge, else on the form.
        private void ShowBars()
        {
            if (m_Initializing > 0 || m_Form == null)
                return;
            foreach (Bar bar in Bars)
            {
                ToolStrip strip = bar.Strip;
                BarDockControl dock = DockControls.FirstOrDefault(d => d.Dock == DockOf(bar.DockStyle));
                Control host = dock ?? m_Form;
                if (strip.Parent == host)
                    continue;
                strip.Dock = DockOf(bar.DockStyle);
                host.Controls.Add(strip);
                if (m_Form is Form form && strip is MenuStrip menuStrip && form.MainMenuStrip == null)
                    form.MainMenuStrip = menuStrip;
            }
        }

        private static DockStyle DockOf(BarDockStyle style)
        {
            switch (style)
            {
                case BarDockStyle.Left: return DockStyle.Left;
                case BarDockStyle.Right: return DockStyle.Right;
                case BarDockStyle.Bottom: return DockStyle.Bottom;
                default: return DockStyle.Top;
            }
        }

        // Replaces the tool strip items with views of the links, a separator before each link that begins a group.
        internal static void Fill(ToolStripItemCollection target, BarItemLinkCollection links, bool inMenu)
        {
            foreach (ToolStripItem old in target.Cast<ToolStripItem>().ToArray())
                old.Dispose();
            target.Clear();
            foreach (BarItemLink link in links)
            {
                if (link.BeginGroup && target.Count > 0)
                    target.Add(new ToolStripSeparator());
                target.Add(link.Item.CreateViewItem(link, inMenu));
            }
        }
    }
}
