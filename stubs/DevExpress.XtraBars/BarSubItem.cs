// Stand-in for DevExpress's BarSubItem: a sub menu of bar items, shown as a drop-down.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            ItemLinks = new BarItemLinkCollection();
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public BarSubItem(BarManager manager, string caption) : this()
        {
            Manager = manager;
            Caption = caption;
            manager?.Items.Add(this);
        }

        /// <summary>Raised when the sub menu opens, before its links are shown.</summary>
        public event System.EventHandler Popup;

        public BarItemLinkCollection ItemLinks { get; }

        public LinksInfo LinksPersistInfo { get; }

        public BarItemLink AddItem(BarItem item)
        {
            return ItemLinks.Add(item);
        }

        protected override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem view = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            // The sub menu is built each time it opens, so it shows the links as they are then.
            view.DropDownItems.Add(new ToolStripSeparator());
            view.DropDownOpening += (sender, e) =>
            {
                Popup?.Invoke(this, System.EventArgs.Empty);
                BarManager.Fill(view.DropDownItems, ItemLinks, true);
            };
            return view;
        }
    }
}
