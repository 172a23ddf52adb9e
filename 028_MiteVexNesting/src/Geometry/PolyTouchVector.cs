using devDept.Geometry;

namespace MiteVex.Nesting.Geometry
{
    /// <summary>
    /// A translation that keeps two touching polygons in contact: it runs along an edge of A
    /// (OnA) or of B, and TouchType tells how the two touch.
    /// </summary>
    public class PolyTouchVector
    {
        public PolyTouchVector(Vector2D translation, bool onA, PolyTouchType touchType)
        {
            Translation = translation;
            OnA = onA;
            TouchType = touchType;
        }

        public Vector2D Translation { get; private set; }
        public bool OnA { get; private set; }
        public PolyTouchType TouchType { get; private set; }

        /// <summary>
        /// The translation's direction, of unit length.
        /// </summary>
        public Vector2D Dir
        {
            get
            {
                var d = new Vector2D(Translation);
                d.Normalize();
                return d;
            }
        }
    }
}
