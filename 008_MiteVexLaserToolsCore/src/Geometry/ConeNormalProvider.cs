using System;
using g3;
using MiteVex.LaserTools.Core.Conversions;

namespace MiteVex.LaserTools.Core.Geometry
{
    /// <summary>
    /// Normals are taken relative to the cone whose apex is the frame root and whose axis is frame
    /// Z, using HalfAngle in radians.
    /// </summary>
    public class ConeNormalProvider : IToolpathNormalProvider
    {
        public ConeNormalProvider(Frame coneFrame, double containmentTol = 0.1)
        {
            ConeFrame = coneFrame;
            ContainmentTol = containmentTol;
        }

        /// <summary>
        /// A null source leaves ConeFrame null, and GetNormalForPoint would then throw.
        /// </summary>
        public ConeNormalProvider(ConeNormalProvider other)
        {
            if (other != null)
            {
                this.ConeFrame = other.ConeFrame.Copy();
                this.HalfAngle = other.HalfAngle;
                this.ContainmentTol = other.ContainmentTol;
            }
        }

        #region Properties

        public Frame ConeFrame { get; protected set; }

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
            var axis = EyeshotGeometry3.ToVector3d(ConeFrame.Z).Normalized;
            var apex = EyeshotGeometry3.ToVector3d(ConeFrame.Root);

            var diff = point - apex;
            double proj = diff.Dot(axis);

            // If the point is behind the apex, return the cone axis
            if (proj <= 0 || diff.LengthSquared < 1e-12)
                return axis;

            // If half angle is zero, return the radial normal from axis to point (a degenerate cone)
            if (Math.Abs(HalfAngle) < 1e-9)
            {
                // The foot is taken on the axis line through the apex.
                var foot = apex + axis * proj; // point projected onto axis
                var radial = point - foot;
                if (radial.LengthSquared > 1e-12)
                    return radial.Normalized;
                return axis;
            }

            // Standard cone side normal for angle phi (half-angle):
            // n = cos(phi)^2 * (P - O) - axis * dot(P - O, axis)
            double phi = Math.Cos(HalfAngle);

            double phi2 = phi * phi;
            // This is diff·cos² − axis·(diff·axis). Example: HalfAngle 60° gives cos² = 0.25.
            var n = diff * phi2 - axis * proj;

            // If n is nearly zero (point on axis or numerical issue), fall back:
            if (n.LengthSquared < 1e-12)
            {
                // project radial direction against axis to get something usable
                var rad = diff - axis * proj;
                if (rad.LengthSquared < 1e-12)
                    return axis;
                rad.Normalize();
                // rotate the radial direction towards axis by axis = cos(phi) * rad - sin(phi) * axis
                n = rad * phi - axis * Math.Sin(HalfAngle);
                // continue to normalize below
            }

            // Normalize the result
            return n.Normalized;
        }
        
    }
}
