// Stand-in for DevExpress's CustomDrawNodeImagesEventArgs: the image area of a TreeList node being drawn; handlers draw on Cache.
using System;
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class CustomDrawNodeImagesEventArgs : NodeEventArgs
    {
        public CustomDrawNodeImagesEventArgs(GraphicsCache cache, Rectangle bounds, TreeListNode node)
            : base(node)
        {
            Cache = cache;
            Bounds = bounds;
        }

        public CustomDrawNodeImagesEventArgs(GraphicsCache cache, Rectangle bounds, TreeListNode node, Action defaultDraw)
            : this(cache, bounds, node)
        {
            m_DefaultDraw = defaultDraw;
        }

        private readonly Action m_DefaultDraw;

        // Paints the node's images as the tree does when no handler draws them.
        public void DefaultDraw()
        {
            m_DefaultDraw?.Invoke();
        }

        public GraphicsCache Cache { get; }

        public Graphics Graphics
        {
            get { return Cache.Graphics; }
        }

        public Rectangle Bounds { get; }

        public bool Handled { get; set; }
    }

    public delegate void CustomDrawNodeImagesEventHandler(object sender, CustomDrawNodeImagesEventArgs e);
}
