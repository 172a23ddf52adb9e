/*
 * Gives toolpath normals for a sphere centered on a frame's root: the normal at any point is the
 * unit direction from that center out to the point, and every point counts as contained.
 */
using g3;
using MiteVex.LaserTools.Core.Conversions;

namespace MiteVex.LaserTools.Core.Geometry
{
    public class SphereNormalProvider : IToolpathNormalProvider
    {

        public SphereNormalProvider(Frame sphereFrame, double containmentTol = 0.1)
        {
            SphereFrame = sphereFrame;
            ContainmentTol = containmentTol;
        }

        /// <summary>
        /// A null other leaves the frame null and both numbers at 0.
        /// </summary>
        public SphereNormalProvider(SphereNormalProvider other)
        {
            if (other != null)
            {
                this.SphereFrame = other.SphereFrame.Copy();
                this.HalfAngle = other.HalfAngle;
                this.ContainmentTol = other.ContainmentTol;
            }
        }

        #region Properties

        public Frame SphereFrame { get; protected set; }

        public double HalfAngle { get; set; }
        public double ContainmentTol { get; set; }

        public AxisAlignedBox3d Bounds { get; set; }
        #endregion

        public bool ContainsPoint(Vector3d point)
        {
            return true;
        }

        public Vector3d GetNormalForPoint(Vector3d point, double maxFaceDist)
        {
            var center = EyeshotGeometry3.ToVector3d(SphereFrame.Root);

            // Example: center (1,0,0) and point (1,0,3) give (0,0,1); a point inside the sphere
            // still gets the outward direction from the center.
            return (point - center).Normalized;
        }
        
    }
}
