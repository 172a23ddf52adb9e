// Stand-in for DevExpress's LayoutControlGroup: a group of layout items (locations relative to the group), that may show a caption and collapse.
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public class LayoutControlGroup : LayoutGroup
    {
        private const int DefaultItemHeight = 26;
        private bool m_Expanded = true;

        public LayoutControlGroup()
        {
            Items = new LayoutGroupItemCollection(this);
        }

        public override LayoutGroupItemCollection Items { get; }

        public GroupStyle GroupStyle { get; set; } = GroupStyle.Default;

        public DefaultBoolean EnableIndentsWithoutBorders { get; set; } = DefaultBoolean.Default;

        public bool GroupBordersVisible { get; set; } = true;

        public bool ExpandButtonVisible { get; set; }

        public bool ExpandOnDoubleClick { get; set; }

        public bool Expanded
        {
            get { return m_Expanded; }
            set
            {
                if (m_Expanded == value)
                    return;
                LayoutControl owner = Owner;
                if (owner != null && !owner.RaiseGroupExpandChanging(this))
                    return;
                m_Expanded = value;
                OnChanged();
                owner?.RaiseGroupExpandChanged(this);
            }
        }

        public OptionsItemTextGroup OptionsItemText { get; } = new OptionsItemTextGroup();

        public LayoutMode LayoutMode { get; set; }

        public OptionsTableLayoutGroup OptionsTableLayoutGroup { get; } = new OptionsTableLayoutGroup();

        internal LayoutControl RootOwner { get; set; }

        // Where the control last laid the group out.
        internal Rectangle Frame { get; set; }

        public override LayoutControl Owner
        {
            get { return RootOwner ?? base.Owner; }
        }

        public LayoutControlItem AddItem()
        {
            LayoutControlItem item = new LayoutControlItem();
            AddItem(item);
            return item;
        }

        /// <summary>Adds an item for the control with the caption, below the group's other items.</summary>
        public LayoutControlItem AddItem(string text, System.Windows.Forms.Control control)
        {
            LayoutControlItem item = new LayoutControlItem { Text = text, Control = control };
            AddItem(item);
            return item;
        }

        /// <summary>
        /// Adds the item below the group's other items, as wide as the group.
        /// </summary>
        public BaseLayoutItem AddItem(BaseLayoutItem item)
        {
            Detach(item);
            int bottom = Items.Count == 0 ? 0 : Items.Max(i => i.Location.Y + i.Size.Height);
            int width = Items.Count == 0 ? ContentWidth : Items.Max(i => i.Location.X + i.Size.Width);
            item.Location = new Point(0, bottom);
            item.Size = new Size(width, item.Size.Height > 0 ? item.Size.Height : DefaultItemHeight);
            Items.Add(item);
            return item;
        }

        /// <summary>
        /// Adds the item on the given side of <paramref name="baseItem"/>: above or below it, the items further down move down;
        /// left or right of it, the two share the base item's cell.
        /// </summary>
        public BaseLayoutItem AddItem(BaseLayoutItem item, BaseLayoutItem baseItem, InsertType insertType)
        {
            Detach(item);
            Rectangle cell = baseItem.Bounds;
            if (insertType == InsertType.Top || insertType == InsertType.Bottom)
            {
                int height = item.Size.Height > 0 ? item.Size.Height : DefaultItemHeight;
                int y = insertType == InsertType.Top ? cell.Top : cell.Bottom;
                foreach (BaseLayoutItem other in Items)
                {
                    if (other != baseItem && other.Location.Y >= y && other.Location.X <= cell.Right && other.Location.X + other.Size.Width >= cell.Left || other == baseItem && insertType == InsertType.Top)
                        other.Location = new Point(other.Location.X, other.Location.Y + height);
                }
                item.Location = new Point(cell.X, y);
                item.Size = new Size(cell.Width, height);
            }
            else
            {
                int half = cell.Width / 2;
                baseItem.Size = new Size(cell.Width - half, cell.Height);
                if (insertType == InsertType.Left)
                {
                    baseItem.Location = new Point(cell.X + half, cell.Y);
                    item.Location = cell.Location;
                }
                else
                {
                    item.Location = new Point(cell.X + cell.Width - half, cell.Y);
                }
                item.Size = new Size(half, cell.Height);
            }
            Items.Add(item);
            return item;
        }

        // Takes the item out of the group.
        public void Remove(BaseLayoutItem item)
        {
            Items.Remove(item);
        }

        public LayoutControlGroup AddGroup()
        {
            LayoutControlGroup group = new LayoutControlGroup();
            AddItem(group);
            return group;
        }

        public LayoutControlGroup AddGroup(string text)
        {
            LayoutControlGroup group = AddGroup();
            group.Text = text;
            return group;
        }

        // Width inside the group's indents.
        private int ContentWidth
        {
            get
            {
                int indent = PaddingSet ? Padding.Left + Padding.Right : GroupBordersVisible || EnableIndentsWithoutBorders == DefaultBoolean.True ? 2 * (RootOwner != null ? 10 : 4) : 0;
                return System.Math.Max(0, Size.Width - indent);
            }
        }

        internal void SetSize(Size size)
        {
            m_Size = size;
        }

        private static void Detach(BaseLayoutItem item)
        {
            item.Parent?.Items.Remove(item);
        }

        public event System.EventHandler<DevExpress.XtraEditors.GroupCaptionCustomDrawEventArgs> CustomDrawCaption;

        public event System.EventHandler Shown;

        public event System.EventHandler Hiding;

        public event System.EventHandler Click;

        // Whether the group was shown at the last layout, to raise Shown and Hiding when that changes.
        internal bool WasShown { get; set; }

        internal void RaiseShown()
        {
            Shown?.Invoke(this, System.EventArgs.Empty);
        }

        internal void RaiseHiding()
        {
            Hiding?.Invoke(this, System.EventArgs.Empty);
        }

        internal void RaiseClick()
        {
            Click?.Invoke(this, System.EventArgs.Empty);
        }

        // Paints the caption through CustomDrawCaption handlers; the stock caption is drawn when a handler asks for it, or after them.
        internal void DrawCaption(Graphics graphics, Rectangle bounds, System.Action defaultDraw)
        {
            bool drawn = false;
            System.Action drawOnce = () =>
            {
                if (!drawn)
                    defaultDraw();
                drawn = true;
            };
            CustomDrawCaption?.Invoke(this, new DevExpress.XtraEditors.GroupCaptionCustomDrawEventArgs(new DevExpress.Utils.Drawing.GraphicsCache(graphics), bounds, drawOnce));
            drawOnce();
        }
    }
}
