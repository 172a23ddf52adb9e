// Stand-in for DevExpress's ControlGraphicsInfoArgs: the view info, graphics and bounds handed to a painter.
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Drawing
{
    public class ControlGraphicsInfoArgs
    {
        public ControlGraphicsInfoArgs(BaseEditViewInfo viewInfo, GraphicsCache cache, Rectangle bounds)
        {
            ViewInfo = viewInfo;
            Cache = cache;
            Bounds = bounds;
        }

        public BaseEditViewInfo ViewInfo { get; }

        public GraphicsCache Cache { get; }

        public Rectangle Bounds { get; }

        public Graphics Graphics
        {
            get { return Cache.Graphics; }
        }
    }
}
