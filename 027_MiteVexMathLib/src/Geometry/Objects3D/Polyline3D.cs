/*
 * Fixes the generic polyline to 3D points; both constructors pass their arguments unchanged to the
 * base class.
 */
using MiteVex.MathLib.Geometry.Objects;

namespace MiteVex.MathLib.Geometry.Objects3D
{
    public class Polyline3D : Polyline<Vector3D>
    {
        public Polyline3D(Vector3D[] points) : base(points)
        {
        }

        public Polyline3D(Vector3D[] points, bool paramsByLength) : base(points, paramsByLength)
        {
        }
    }
}
