using g3;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.CAM.Operations.Slicing.MultiAxis;

namespace MiteVex.LaserTools.CAM.Operations.Slicing.MultiAxis
{
    /// <summary>
    /// Outward surface normal of a revolved part, evaluated at an arbitrary world point. The 3D
    /// point is snapped to its nearest point on the revolved profile, and that profile point's
    /// normal is swept around the axis, giving the 3D surface normal at that (radius, height).
    /// </summary>
    public class RotationalSurfaceNormalProvider : IToolpathNormalProvider
    {
        private readonly RevolvedSliceProfile m_Profile;
        private readonly devDept.Geometry.Point3D m_Root;
        private readonly devDept.Geometry.Vector3D m_X, m_Y, m_Z;

        public RotationalSurfaceNormalProvider(RevolvedSliceProfile profile)
        {
            m_Profile = profile;
            Frame f = profile.AxisFrame;
            m_Root = f.Root;
            m_X = f.X;
            m_Y = f.Y;
            m_Z = f.Z;
        }

        /// <summary>
        /// Infinite bounds and ContainsPoint always true mean every point gets a normal, however
        /// far it lies from the part.
        /// </summary>
        public AxisAlignedBox3d Bounds => g3.AxisAlignedBox3d.Infinite;
        public bool ContainsPoint(Vector3d point) => true;

        public g3.Vector3d GetNormalForPoint(g3.Vector3d point, double maxFaceDist)
        {
            double dx = point.x - m_Root.X, dy = point.y - m_Root.Y, dz = point.z - m_Root.Z;
            // Express the point in the axis frame: a and b are its components across the axis, and
            // axial is its height along Z.
            double a = dx * m_X.X + dy * m_X.Y + dz * m_X.Z;
            double b = dx * m_Y.X + dy * m_Y.Y + dz * m_Y.Z;
            double axial = dx * m_Z.X + dy * m_Z.Y + dz * m_Z.Z;
            double rad = System.Math.Sqrt(a * a + b * b);
            m_Profile.ClosestPoint(axial, rad, out double hx, out double hy);
            m_Profile.NormalAt(hx, out double profAx, out double profR);
            // On the axis the azimuth is undefined, so the profile normal is swept toward X there.
            double cosP = rad > 1e-9 ? a / rad : 1.0, sinP = rad > 1e-9 ? b / rad : 0.0;
            double nx = profAx * m_Z.X + profR * (cosP * m_X.X + sinP * m_Y.X);
            double ny = profAx * m_Z.Y + profR * (cosP * m_X.Y + sinP * m_Y.Y);
            double nz = profAx * m_Z.Z + profR * (cosP * m_X.Z + sinP * m_Y.Z);
            var n = new g3.Vector3d(nx, ny, nz);
            double len = n.Length;
            // A zero-length result falls back to world +Z, so callers always receive a unit
            // vector.
            return len > 1e-12 ? n / len : g3.Vector3d.AxisZ;
        }
    }
}
