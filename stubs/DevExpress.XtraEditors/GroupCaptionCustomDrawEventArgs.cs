// Stand-in for DevExpress's GroupCaptionCustomDrawEventArgs: lets a handler paint over a group caption; DefaultDraw paints the stock caption.
using System;
using System.Drawing;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors
{
    public class GroupCaptionCustomDrawEventArgs : EventArgs
    {
        private readonly Action m_DefaultDraw;

        public GroupCaptionCustomDrawEventArgs(GraphicsCache cache, Rectangle captionBounds, Action defaultDraw)
        {
            Cache = cache;
            CaptionBounds = captionBounds;
            m_DefaultDraw = defaultDraw;
        }

        public GraphicsCache Cache { get; }

        public Rectangle CaptionBounds { get; }

        public void DefaultDraw()
        {
            m_DefaultDraw?.Invoke();
        }
    }
}
