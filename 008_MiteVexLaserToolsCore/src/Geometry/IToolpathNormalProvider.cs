/*
 * Supplies a normal for a toolpath point within a maximum face distance, a containment test for
 * points, and bounds.
 */
using g3;

namespace MiteVex.LaserTools.Core.Geometry {
    public interface IToolpathNormalProvider {
        Vector3d GetNormalForPoint(Vector3d point, double maxFaceDist);

        bool ContainsPoint(Vector3d point);

        AxisAlignedBox3d Bounds {
            get;
        }
    }
}
