// Stand-in for DevExpress's CustomDrawNodeCellEventArgs: a TreeList cell being drawn; handlers draw on Cache, may run the stock drawing
// (DefaultDraw) and set Handled so it is not run again after them.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class CustomDrawNodeCellEventArgs : NodeEventArgs
    {
        private readonly Action m_DefaultDraw;
        private bool m_Drawn;

        public CustomDrawNodeCellEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, TreeListColumn column, TreeListNode node, string cellText, Action defaultDraw)
            : base(node)
        {
            Cache = cache;
            Bounds = bounds;
            Appearance = appearance;
            Column = column;
            CellText = cellText;
            m_DefaultDraw = defaultDraw;
        }

        public GraphicsCache Cache { get; }

        public Graphics Graphics
        {
            get { return Cache.Graphics; }
        }

        public Rectangle Bounds { get; }

        public AppearanceObject Appearance { get; }

        public TreeListColumn Column { get; }

        public string CellText { get; set; }

        public bool Handled { get; set; }

        // Draws the cell the stock way, once.
        public void DefaultDraw()
        {
            if (!m_Drawn)
            {
                m_Drawn = true;
                m_DefaultDraw?.Invoke();
            }

            Handled = true;
        }
    }

    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);
}
