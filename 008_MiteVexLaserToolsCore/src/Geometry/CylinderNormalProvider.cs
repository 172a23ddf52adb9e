/*
 * Gives toolpath normals for a cylinder set by a frame, whose axis is the frame's Z direction
 * through its root; the normal at a point is the direction from that axis line straight out to the
 * point.
 */
using g3;
using MiteVex.LaserTools.Core.Conversions;

namespace MiteVex.LaserTools.Core.Geometry
{
    public class CylinderNormalProvider : IToolpathNormalProvider
    {
        public CylinderNormalProvider(Frame cylinderFrame, double containmentTol = 0.1)
        {
            CylinderFrame = cylinderFrame;
            ContainmentTol = containmentTol;
        }

        /// <summary>
        /// When other is null, the frame stays null and ContainmentTol stays 0.
        /// </summary>
        public CylinderNormalProvider(CylinderNormalProvider other)
        {
            if (other != null)
            {
                this.CylinderFrame = other.CylinderFrame.Copy();
                this.ContainmentTol = other.ContainmentTol;
            }
        }

        #region Properties

        public Frame CylinderFrame { get; protected set; }
        public double ContainmentTol { get; set; }

        public AxisAlignedBox3d Bounds { get; set; }
        #endregion

        /// <summary>
        /// Reports every point as contained, whatever its distance from the axis.
        /// </summary>
        public bool ContainsPoint(Vector3d point)
        {
            return true;
        }

        public Vector3d GetNormalForPoint(Vector3d point, double maxFaceDist)
        {
            // The point is projected onto the axis line through the frame root.
            var root = EyeshotGeometry3.ToVector3d(CylinderFrame.Root);
            var center = root + (point - root).Projected(EyeshotGeometry3.ToVector3d(CylinderFrame.Z));

            // Example: root at the origin, Z axis (0,0,1) and point (3,4,7) give center (0,0,7)
            // and normal (0.6,0.8,0).
            return (point - center).Normalized;
        }
        
    }
}
