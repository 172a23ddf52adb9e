using MiteVex.MathLib.Geometry.Objects;

namespace MiteVex.MathLib.Drawing
{
    /// <summary>
    /// Object in 3D to draw.
    /// </summary>
    public interface ISketch3D
    {
        /// <summary>
        /// Adds a curve to the drawing.
        /// </summary>
        void Add(ICurve<Vector3D> curve);

        /// <summary>
        /// Adds a point to the drawing. The point is visualized with suitable symbol.
        /// </summary>
        void Add(Vector3D point);

        /// <summary>
        /// Adds a vector to the drawing.
        /// </summary>
        void Add(Vector3D vector, Vector3D root);
    }
}
