// Stand-in for DevExpress's GraphicsCache: the Graphics a custom-draw handler paints on.
using System;
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics graphics)
        {
            Graphics = graphics;
        }

        public Graphics Graphics { get; }

        public void FillRectangle(Brush brush, Rectangle rect)
        {
            Graphics.FillRectangle(brush, rect);
        }

        public void Dispose()
        {
        }
    }
}
