// Stand-in for DevExpress's GraphicsCache: the Graphics a custom-draw handler paints on.
using System;
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    /// <summary>
    /// Draws on the Graphics it is given and keeps one brush per colour for reuse; Dispose frees
    /// those brushes but leaves that Graphics undisposed.
    /// </summary>
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics graphics)
        {
            Graphics = graphics;
        }

        public Graphics Graphics { get; }

        private readonly System.Collections.Generic.Dictionary<Color, SolidBrush> m_Brushes = new System.Collections.Generic.Dictionary<Color, SolidBrush>();

        // One brush per color, kept until the cache is disposed.
        public Brush GetSolidBrush(Color color)
        {
            if (!m_Brushes.TryGetValue(color, out SolidBrush brush))
                m_Brushes[color] = brush = new SolidBrush(color);
            return brush;
        }

        public void FillRectangle(Brush brush, Rectangle rect)
        {
            Graphics.FillRectangle(brush, rect);
        }

        public void DrawImage(Image image, Rectangle rect)
        {
            Graphics.DrawImage(image, rect);
        }

        public void Dispose()
        {
            foreach (SolidBrush brush in m_Brushes.Values)
                brush.Dispose();
            m_Brushes.Clear();
        }
    }
}
