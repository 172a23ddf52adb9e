/*
 * Converts a MIConvexHull vertex into a Point3D built from the first two entries of its position,
 * dropping any further coordinates.
 */
using devDept.Geometry;
using MIConvexHull;

namespace MiteVex.CAM.Geometry
{
    public static class MCExtensions
    {
        public static Point3D ToPoint(this DefaultVertex v)
        {
            return new Point3D(v.Position[0], v.Position[1]);
        }
    }
}
