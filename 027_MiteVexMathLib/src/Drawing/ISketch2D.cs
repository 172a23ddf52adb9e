using MiteVex.MathLib.Geometry.Objects;
using MiteVex.MathLib.Geometry.Objects2D;
using System.Drawing;

namespace MiteVex.MathLib.Drawing
{
    /// <summary>
    /// Object able to draw.
    /// </summary>
    public interface ISketch2D
    {
        /// <summary>
        /// Adds a curve to the drawing.
        /// </summary>
        void Add(ICurve<Vector2D> curve);

        /// <summary>
        /// Adds a curve to the drawing.
        /// </summary>
        void Add(ICurve<Vector2D> curve, Color color);

        /// <summary>
        /// Adds a point to the drawing. The point is visualized with suitable symbol.
        /// </summary>
        void Add(Vector2D point);

        /// <summary>
        /// Adds a point to the drawing. The point is visualized with suitable symbol.
        /// </summary>
        void Add(Vector2D point, Color color);

        /// <summary>
        /// Adds a polygon to the drawing.
        /// </summary>
        void Add(Polygon2D poly, Color color, bool showWindingOrder);

        /// <summary>
        /// Adds a vector to the drawing.
        /// </summary>
        void AddVector(Vector2D vector, Vector2D root, bool drawArrow);

        /// <summary>
        /// Adds a vector to the drawing.
        /// </summary>
        void AddVector(Vector2D vector, Vector2D root, Color color, bool drawArrow);

        /// <summary>
        /// Gets the local frame of the Sketch
        /// </summary>
        Frame3D LocalFrame { get; }
    }
}
