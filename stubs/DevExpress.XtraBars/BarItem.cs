// Stand-in for DevExpress's BarItem: a command shown through its links as Windows Forms tool strip or menu items; clicking one raises ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarItem : Component
    {
        private readonly List<ToolStripItem> m_ViewItems = new List<ToolStripItem>();
        private string m_Caption = string.Empty;
        private bool m_Enabled = true;
        private BarItemVisibility m_Visibility = BarItemVisibility.Always;

        public BarItem()
        {
            ImageOptions = new BarItemImageOptions(this);
        }

        public event ItemClickEventHandler ItemClick;

        public BarManager Manager { get; set; }

        public int Id { get; set; }

        public string Name { get; set; }

        public object Tag { get; set; }

        public string Hint { get; set; }

        /// <summary>
        /// Only stored in this stub: a click never validates the focused control first, while
        /// DevExpress does so when CausesValidation is true.
        /// </summary>
        public bool CausesValidation { get; set; }

        public BarShortcut ItemShortcut { get; set; }

        public BarItemImageOptions ImageOptions { get; }

        public string Caption
        {
            get { return m_Caption; }
            set { m_Caption = value ?? string.Empty; UpdateLinks(); }
        }

        public bool Enabled
        {
            get { return m_Enabled; }
            set { m_Enabled = value; UpdateLinks(); }
        }

        public BarItemVisibility Visibility
        {
            get { return m_Visibility; }
            set { m_Visibility = value; UpdateLinks(); }
        }

        /// <summary>
        /// Clicks the item as its link would.
        /// </summary>
        public void PerformClick()
        {
            OnClick(null);
        }

        protected virtual void OnClick(BarItemLink link)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }

        // The Windows Forms item that shows the link, in a menu or on a tool strip.
        internal ToolStripItem CreateViewItem(BarItemLink link, bool inMenu)
        {
            ToolStripItem view = CreateView(link, inMenu);
            view.Tag = link;
            m_ViewItems.Add(view);
            view.Disposed += (sender, e) => m_ViewItems.Remove(view);
            UpdateView(view);
            return view;
        }

        protected virtual ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            ToolStripItem view = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            // In this stub the shortcut works only through a menu item, so an item shown only on a
            // tool strip gets no key, while DevExpress's bar manager handles ItemShortcut wherever
            // the item is linked.
            if (view is ToolStripMenuItem menuItem && ItemShortcut != null && ToolStripManager.IsValidShortcut(ItemShortcut.Key))
                menuItem.ShortcutKeys = ItemShortcut.Key;
            view.Click += (sender, e) => OnClick(link);
            return view;
        }

        protected virtual void UpdateView(ToolStripItem view)
        {
            view.Text = m_Caption;
            view.ToolTipText = Hint;
            view.Enabled = m_Enabled;
            view.Visible = m_Visibility != BarItemVisibility.Never && m_Visibility != BarItemVisibility.OnlyInCustomizing;
            view.Image = ImageOptions.Image ?? ImageFromList();
        }

        private System.Drawing.Image ImageFromList()
        {
            ImageList images = Manager?.Images as ImageList;
            int index = ImageOptions.ImageIndex;
            return images != null && index >= 0 && index < images.Images.Count ? images.Images[index] : null;
        }

        internal void UpdateLinks()
        {
            foreach (ToolStripItem view in m_ViewItems.ToArray())
                UpdateView(view);
        }
    }
}
