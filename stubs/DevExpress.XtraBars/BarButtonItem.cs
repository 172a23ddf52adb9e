// Stand-in for DevExpress's BarButtonItem: a bar button; a check-style button stays down (Down) between clicks.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarButtonItem : BarItem
    {
        private bool m_Down;

        /// <summary>Whether the item is offered by the ribbon's search menu (kept).</summary>
        public bool VisibleInSearchMenu { get; set; } = true;

        public BarButtonItem()
        {
        }

        public BarButtonItem(BarManager manager, string caption)
        {
            Manager = manager;
            Caption = caption;
            manager?.Items.Add(this);
        }

        public event ItemClickEventHandler DownChanged;

        public BarButtonStyle ButtonStyle { get; set; }

        /// <summary>
        /// Only stored in this stub: no drop-down arrow ever opens this menu, while in DevExpress a
        /// DropDown-style button shows it.
        /// </summary>
        public PopupMenu DropDownControl { get; set; }

        public Ribbon.RibbonItemStyles RibbonStyle { get; set; }

        public bool Down
        {
            get { return m_Down; }
            set
            {
                if (m_Down == value)
                    return;
                m_Down = value;
                UpdateLinks();
                DownChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }

        protected override void OnClick(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown)
                Down = !Down;
            base.OnClick(link);
        }

        protected override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            if (view is ToolStripButton button)
                button.Checked = m_Down;
            else if (view is ToolStripMenuItem menuItem)
                menuItem.Checked = m_Down;
        }

        public BarButtonItem(BarManager manager, string caption, int imageIndex)
            : this(manager, caption)
        {
            ImageOptions.ImageIndex = imageIndex;
        }

        public BarButtonItem(BarManager manager, string caption, int imageIndex, BarShortcut shortcut)
            : this(manager, caption, imageIndex)
        {
            ItemShortcut = shortcut;
        }
    }
}
