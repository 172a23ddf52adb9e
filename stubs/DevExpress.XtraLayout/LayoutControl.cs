// Stand-in for DevExpress's LayoutControl: a Windows Forms container that places each shown item's control in the item's cell,
// with captions beside or above; hidden items and collapsed groups hide their controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using Padding = DevExpress.XtraLayout.Utils.Padding;

namespace DevExpress.XtraLayout
{
    public class LayoutControl : ContainerControl, ISupportInitialize, DevExpress.XtraEditors.IStyleController
    {
        // Indent of a group's items when no padding is set on it, and height of a group caption.
        private const int RootIndent = 10;
        private const int GroupIndent = 4;
        private const int CaptionHeight = 32;

        private LayoutControlGroup m_Root;
        private int m_Suspended;
        private double m_ScaleX = 1;

        public LayoutControl()
        {
            Root = new LayoutControlGroup { GroupBordersVisible = false, TextVisible = false };
        }

        /// <summary>Raised before a group expands or collapses; a handler may cancel it.</summary>
        public event Utils.LayoutGroupCancelEventHandler GroupExpandChanging;

        /// <summary>Raised after a group expanded or collapsed.</summary>
        public event Utils.LayoutGroupEventHandler GroupExpandChanged;

        internal bool RaiseGroupExpandChanging(LayoutGroup group)
        {
            Utils.LayoutGroupCancelEventArgs args = new Utils.LayoutGroupCancelEventArgs(group);
            GroupExpandChanging?.Invoke(this, args);
            return !args.Cancel;
        }

        internal void RaiseGroupExpandChanged(LayoutGroup group)
        {
            GroupExpandChanged?.Invoke(this, new Utils.LayoutGroupEventArgs(group));
        }

        public event EventHandler LayoutUpdate;

        public OptionsView OptionsView { get; } = new OptionsView();

        /// <summary>The image collection the items' ImageOptions.ImageIndex point into.</summary>
        public object Images { get; set; }

        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();

        public LayoutControlGroup Root
        {
            get { return m_Root; }
            set
            {
                if (m_Root != null)
                    m_Root.RootOwner = null;
                m_Root = value;
                if (m_Root != null)
                    m_Root.RootOwner = this;
                PerformLayout();
            }
        }

        public void BeginInit()
        {
            m_Suspended++;
        }

        public void EndInit()
        {
            m_Suspended--;
            PerformLayout();
        }

        public void BeginUpdate()
        {
            m_Suspended++;
        }

        public void EndUpdate()
        {
            m_Suspended--;
            PerformLayout();
        }

        /// <summary>
        /// Removes all items from the root group; with disposeControls the controls they held are
        /// taken off this control and disposed. (Hidden items are items too, so clearHiddenItems
        /// changes nothing here.)
        /// </summary>
        public void Clear(bool clearHiddenItems, bool disposeControls)
        {
            if (m_Root == null)
                return;
            var controls = new System.Collections.Generic.List<Control>();
            CollectControls(m_Root, controls);
            BeginUpdate();
            try
            {
                while (m_Root.Items.Count > 0)
                    m_Root.Items.RemoveAt(m_Root.Items.Count - 1);
                if (disposeControls)
                {
                    foreach (Control control in controls)
                    {
                        Controls.Remove(control);
                        control.Dispose();
                    }
                }
            }
            finally
            {
                EndUpdate();
            }
        }

        private static void CollectControls(LayoutControlGroup group, System.Collections.Generic.List<Control> controls)
        {
            foreach (BaseLayoutItem item in group.Items)
            {
                if (item is LayoutControlItem controlItem && controlItem.Control != null)
                    controls.Add(controlItem.Control);
                else if (item is LayoutControlGroup child)
                    CollectControls(child, controls);
            }
        }

        /// <summary>
        /// Lays the items out again after they changed.
        /// </summary>
        public void LayoutChanged()
        {
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (m_Suspended > 0 || m_Root == null)
                return;
            m_Root.SetSize(ClientSize);
            Point origin = GroupOrigin(m_Root, Point.Empty, true);
            int extent = 0;
            foreach (BaseLayoutItem item in m_Root.Items)
                extent = Math.Max(extent, item.Location.X + item.Size.Width);
            // The items stretch or shrink to the control's width, as laid out at design time.
            m_ScaleX = extent > 0 ? Math.Max(0, ClientSize.Width - 2 * origin.X) / (double)extent : 1;
            LayoutGroup(m_Root, origin, true);
            RaiseShownChanges(m_Root);
            Invalidate();
            LayoutUpdate?.Invoke(this, EventArgs.Empty);
        }

        private Point GroupOrigin(LayoutControlGroup group, Point location, bool isRoot)
        {
            Padding padding = group.Padding;
            if (!group.PaddingSet)
            {
                int indent = isRoot ? RootIndent : GroupIndent;
                bool indented = group.GroupBordersVisible || group.EnableIndentsWithoutBorders == DefaultBoolean.True;
                padding = new Padding(indented ? indent : 0);
            }
            int top = padding.Top;
            if (group.GroupBordersVisible && group.TextVisible)
                top += CaptionHeight;
            return new Point(location.X + padding.Left, location.Y + top);
        }

        private void LayoutGroup(LayoutControlGroup group, Point origin, bool shown)
        {
            foreach (BaseLayoutItem item in group.Items)
            {
                bool itemShown = shown && item.IsShown;
                Rectangle cell = ScaledCell(item, origin);
                if (item is LayoutControlGroup inner)
                {
                    inner.Frame = ScaledFrame(inner, cell.Location);
                    LayoutGroup(inner, GroupOrigin(inner, cell.Location, false), itemShown && inner.Expanded);
                }
                else if (item is LayoutControlItem controlItem && controlItem.Control != null)
                {
                    Control control = controlItem.Control;
                    if (control.Parent != this)
                        Controls.Add(control);
                    control.Visible = itemShown;
                    if (itemShown)
                        control.Bounds = ControlBounds(controlItem, cell);
                }
            }
        }

        private Rectangle ScaledCell(BaseLayoutItem item, Point origin)
        {
            int left = origin.X + (int)Math.Round(item.Location.X * m_ScaleX);
            int right = origin.X + (int)Math.Round((item.Location.X + item.Size.Width) * m_ScaleX);
            return new Rectangle(left, origin.Y + item.Location.Y, right - left, item.Size.Height);
        }

        private Rectangle ControlBounds(LayoutControlItem item, Rectangle cell)
        {
            Padding padding = item.Padding;
            Rectangle inner = new Rectangle(cell.X + padding.Left, cell.Y + padding.Top, cell.Width - padding.Left - padding.Right, cell.Height - padding.Top - padding.Bottom);
            if (!item.TextVisible)
                return inner;
            Size text = CaptionSize(item);
            int gap = item.TextToControlDistance > 0 ? item.TextToControlDistance : 5;
            if (item.TextLocation == Locations.Top)
                return new Rectangle(inner.X, inner.Y + text.Height + gap, inner.Width, Math.Max(0, inner.Height - text.Height - gap));
            return new Rectangle(inner.X + text.Width + gap, inner.Y, Math.Max(0, inner.Width - text.Width - gap), inner.Height);
        }

        private Size CaptionSize(BaseLayoutItem item)
        {
            Size measured = TextRenderer.MeasureText(item.Text ?? string.Empty, Font);
            return new Size(item.TextSize.Width > 0 ? item.TextSize.Width : measured.Width, item.TextSize.Height > 0 ? item.TextSize.Height : measured.Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_Root != null)
                PaintGroup(e.Graphics, m_Root, Point.Empty, true);
        }

        private Rectangle ScaledFrame(LayoutControlGroup group, Point location)
        {
            return new Rectangle(location, new Size((int)Math.Round(group.Size.Width * m_ScaleX), group.Size.Height));
        }

        private void PaintGroup(Graphics graphics, LayoutControlGroup group, Point location, bool isRoot)
        {
            if (!group.IsShown)
                return;
            if (!isRoot && group.GroupBordersVisible)
            {
                Rectangle frame = isRoot ? new Rectangle(location, group.Size) : ScaledFrame(group, location);
                // Frames here are a plain one-pixel ControlDark line and captions are plain text,
                // unlike DevExpress, which paints group frames, captions and the expand button
                // with the active skin.
                ControlPaint.DrawBorder(graphics, frame, SystemColors.ControlDark, ButtonBorderStyle.Solid);
                if (group.TextVisible)
                {
                    Rectangle caption = new Rectangle(frame.X, frame.Y, frame.Width, CaptionHeight);
                    group.DrawCaption(graphics, caption, () => TextRenderer.DrawText(graphics, (group.Expanded ? "" : "+ ") + group.Text, Font, new Rectangle(frame.X + 4, frame.Y, frame.Width - 8, CaptionHeight), ForeColor, TextFormatFlags.VerticalCenter));
                }
            }
            if (!group.Expanded)
                return;
            Point origin = GroupOrigin(group, location, isRoot);
            foreach (BaseLayoutItem item in group.Items)
            {
                if (!item.IsShown)
                    continue;
                Point itemLocation = ScaledCell(item, origin).Location;
                if (item is LayoutControlGroup inner)
                {
                    PaintGroup(graphics, inner, itemLocation, false);
                }
                else if ((item is LayoutControlItem || item is SimpleLabelItem) && item.TextVisible && !string.IsNullOrEmpty(item.Text))
                {
                    Padding padding = item.Padding;
                    Size text = CaptionSize(item);
                    Rectangle area = new Rectangle(itemLocation.X + padding.Left, itemLocation.Y + padding.Top, text.Width, item.TextLocation == Locations.Top ? text.Height : item.Size.Height - padding.Top - padding.Bottom);
                    TextRenderer.DrawText(graphics, item.Text, Font, area, ForeColor, TextFormatFlags.VerticalCenter);
                }
            }
        }

        public Control Control
        {
            get { return this; }
        }

        /// <summary>
        /// The innermost shown item under <paramref name="point"/> (client coordinates).
        /// </summary>
        public HitInfo.BaseLayoutItemHitInfo CalcHitInfo(Point point)
        {
            BaseLayoutItem item = null;
            if (m_Root != null)
                item = HitItem(m_Root, GroupOrigin(m_Root, Point.Empty, true), point);
            return new HitInfo.BaseLayoutItemHitInfo(point, item);
        }

        private BaseLayoutItem HitItem(LayoutControlGroup group, Point origin, Point point)
        {
            foreach (BaseLayoutItem item in group.Items)
            {
                if (!item.IsShown)
                    continue;
                Rectangle cell = ScaledCell(item, origin);
                if (item is LayoutControlGroup inner)
                    cell = ScaledFrame(inner, cell.Location);
                if (!cell.Contains(point))
                    continue;
                if (item is LayoutControlGroup innerGroup && innerGroup.Expanded)
                    return HitItem(innerGroup, GroupOrigin(innerGroup, cell.Location, false), point) ?? item;
                return item;
            }
            return null;
        }

        // A click on a group (its caption or free space) is the group's Click; on the caption of a group with an expand button
        // (drawn as the caption's "+ " when collapsed), it expands or collapses the group.
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (CalcHitInfo(e.Location).Item is LayoutControlGroup group)
            {
                if (group.ExpandButtonVisible && group.TextVisible && e.Y < group.Frame.Y + CaptionHeight)
                    group.Expanded = !group.Expanded;
                group.RaiseClick();
            }
        }

        private void RaiseShownChanges(LayoutControlGroup group)
        {
            bool shown = group.IsShown;
            if (shown != group.WasShown)
            {
                group.WasShown = shown;
                if (shown)
                    group.RaiseShown();
                else
                    group.RaiseHiding();
            }
            foreach (BaseLayoutItem item in group.Items)
            {
                if (item is LayoutControlGroup inner)
                    RaiseShownChanges(inner);
            }
        }
    }
}
