// Stand-in for devDept Eyeshot's ScreenPolygonParams: the polygon drawn on screen for a polygon selection, with its bounding rectangle.
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot
{
    public class ScreenPolygonParams
    {
        /// <summary>The polygon (screen pixels) and the viewport whose WorldToScreen maps points onto it.</summary>
        public ScreenPolygonParams(IList<Point2D> screenPolygon, Control.Workspace viewport)
        {
            ScreenPolygon = screenPolygon;
            Viewport = viewport;
            Min = new Point2D(screenPolygon.Min(p => p.X), screenPolygon.Min(p => p.Y));
            Max = new Point2D(screenPolygon.Max(p => p.X), screenPolygon.Max(p => p.Y));
        }

        public IList<Point2D> ScreenPolygon { get; }
        public Point2D Min { get; }
        public Point2D Max { get; }
        public Control.Workspace Viewport { get; }

        /// <summary>The items the viewport's own polygon test found in it (Entity.IsCrossingScreenPolygon's answer by default); null when none was made.</summary>
        internal ISet<ISelectableItem> Found { get; set; }
    }
}
