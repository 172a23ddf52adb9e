// Stand-in for DevExpress's CustomDrawNodeImagesEventArgs: the image area of a TreeList node being drawn; handlers draw on Cache.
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
