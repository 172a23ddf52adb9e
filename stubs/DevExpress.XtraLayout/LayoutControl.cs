// Stand-in for DevExpress's LayoutControl: a Windows Forms container that places each item's control in the item's cell.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class LayoutControl : ContainerControl, ISupportInitialize
    {
        // Margin around the root group and inside each cell, in pixels.
        private const int RootIndent = 10;
        private const int ItemPadding = 2;

        private LayoutControlGroup m_Root;
        private bool m_Initializing;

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
            m_Initializing = true;
        }

        public void EndInit()
        {
            m_Initializing = false;
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (m_Initializing || m_Root == null)
                return;
            LayoutGroup(m_Root, new Point(RootIndent, RootIndent));
            Invalidate();
        }

        private void LayoutGroup(LayoutControlGroup group, Point origin)
        {
            foreach (BaseLayoutItem item in group.Items)
            {
                Rectangle cell = new Rectangle(origin.X + item.Location.X, origin.Y + item.Location.Y, item.Size.Width, item.Size.Height);
                if (item is LayoutControlGroup inner)
                {
                    LayoutGroup(inner, cell.Location);
                }
                else if (item is LayoutControlItem controlItem && controlItem.Control != null)
                {
                    cell.Inflate(-ItemPadding, -ItemPadding);
                    if (controlItem.TextVisible)
                    {
                        int textWidth = controlItem.TextSize.Width;
                        cell = new Rectangle(cell.X + textWidth, cell.Y, cell.Width - textWidth, cell.Height);
                    }
                    if (controlItem.Control.Parent != this)
                        Controls.Add(controlItem.Control);
                    controlItem.Control.Bounds = cell;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_Root != null)
                PaintCaptions(e.Graphics, m_Root, new Point(RootIndent, RootIndent));
        }

        private void PaintCaptions(Graphics graphics, LayoutControlGroup group, Point origin)
        {
            foreach (BaseLayoutItem item in group.Items)
            {
                Point location = new Point(origin.X + item.Location.X, origin.Y + item.Location.Y);
                if (item is LayoutControlGroup inner)
                    PaintCaptions(graphics, inner, location);
                else if (item.TextVisible && !string.IsNullOrEmpty(item.Text))
                    TextRenderer.DrawText(graphics, item.Text, Font, new Rectangle(location.X + ItemPadding, location.Y + ItemPadding, item.TextSize.Width, item.Size.Height - 2 * ItemPadding), ForeColor, TextFormatFlags.VerticalCenter);
            }
        }
    }
}
