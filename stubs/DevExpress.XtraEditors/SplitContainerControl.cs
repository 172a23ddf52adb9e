// Stand-in for DevExpress's SplitContainerControl: two panels side by side (Horizontal) or one above the other, the first SplitterPosition pixels wide or high, with a draggable splitter between them.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SplitContainerControl : Control, ISupportInitialize
    {
        private const int SplitterSize = 5;

        private bool m_Horizontal = true;
        private int m_SplitterPosition = 100;
        private int m_DragStart = -1;

        public SplitContainerControl()
        {
            Controls.Add(Panel1);
            Controls.Add(Panel2);
        }

        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();

        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();

        public bool Horizontal
        {
            get { return m_Horizontal; }
            set { m_Horizontal = value; PerformLayout(); }
        }

        public int SplitterPosition
        {
            get { return m_SplitterPosition; }
            set { m_SplitterPosition = Math.Max(0, value); PerformLayout(); }
        }

        /// <summary>
        /// BeginInit does nothing in this stub, so each property set during designer initialisation
        /// lays out the panels at once, whereas DevExpress's control holds layout until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            var area = ClientRectangle;
            int extent = m_Horizontal ? area.Width : area.Height;
            int first = Math.Min(m_SplitterPosition, Math.Max(0, extent - SplitterSize));
            int second = Math.Max(0, extent - first - SplitterSize);
            if (m_Horizontal)
            {
                Panel1.Bounds = new Rectangle(area.Left, area.Top, first, area.Height);
                Panel2.Bounds = new Rectangle(area.Left + first + SplitterSize, area.Top, second, area.Height);
            }
            else
            {
                Panel1.Bounds = new Rectangle(area.Left, area.Top, area.Width, first);
                Panel2.Bounds = new Rectangle(area.Left, area.Top + first + SplitterSize, area.Width, second);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Cursor = m_Horizontal ? Cursors.VSplit : Cursors.HSplit;
            if (m_DragStart >= 0)
                SplitterPosition = m_Horizontal ? e.X : e.Y;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            m_DragStart = m_Horizontal ? e.X : e.Y;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            m_DragStart = -1;
        }
    }
}
