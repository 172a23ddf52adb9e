/*
 * Specializes the generic ray to 2D vectors, passing start and direction through unchanged.
 */
using MiteVex.MathLib.Geometry.Objects;

namespace MiteVex.MathLib.Geometry.Objects2D
{
    public class Ray2D : Ray<Vector2D>
    {
        public Ray2D(Vector2D start, Vector2D direction) :
            base(start, direction)
        { }
    }
}
