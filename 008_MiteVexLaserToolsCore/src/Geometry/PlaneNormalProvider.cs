/*
 * Supplies one fixed toolpath normal, the Z axis of a plane built from the given normal, for every
 * point. It reports that it contains any point and has no bounds, so reading Bounds throws.
 */
using devDept.Geometry;
using MiteVex.LaserTools.Core.Conversions;

namespace MiteVex.LaserTools.Core.Geometry
{
    public class PlaneNormalProvider : IToolpathNormalProvider
    {
        public g3.AxisAlignedBox3d Bounds => throw new System.NotSupportedException();
        public Plane Plane { get; set; }

        public PlaneNormalProvider(Vector3D planeNormal)
        {
            Plane = new Plane(planeNormal);
        }

        public bool ContainsPoint(g3.Vector3d point)
        {
            return true;
        }

        public g3.Vector3d GetNormalForPoint(g3.Vector3d point, double maxFaceDist)
        {
            return Plane.AxisZ.ToVector3d();
        }
    }
}
