/*
 * Stores a point's radius from the Z axis and its height, along with an XY angle interval and a Z
 * range, and tests whether points fall in that sector.
 */
using g3;

namespace MiteVex.LaserTools.Core.Geometry.Wrapped
{
    public struct HeightAngleLookup
    {
        #region Constructor
        /// <summary>
        /// Radius is √(X²+Y²): the point (3,4,7) gives Radius 5 and Height 7.
        /// </summary>
        public HeightAngleLookup(devDept.Geometry.Point3D cartesian, double minAng, double maxAng, double minZ, double maxZ)
        {
            Radius = System.Math.Sqrt((cartesian.X * cartesian.X) + (cartesian.Y * cartesian.Y));
            Height = cartesian.Z;
            MinZ = minZ;
            MaxZ = maxZ;
            AngleLimits = new Interval1d(minAng, maxAng);
        }

        #endregion Constructor

         #region Properties

        public Interval1d AngleLimits;

        public double Radius;

        public double Height;

        public double MaxZ;

        public double MinZ;

        #endregion Properties

        #region Handlers

        public bool Contains(devDept.Geometry.Point3D cartesian)
        {
            var tempAng = cartesian.AsVector.AngleInXY;
            return AngleLimits.Contains(tempAng);
        }
        /// <summary>
        /// Unlike the Point3D overload, which checks only the angle, this one also requires Z
        /// inside the range widened by 0.5 on each side. With MinZ 0 and MaxZ 10, Z from −0.5 to
        /// 10.5 passes.
        /// </summary>
        public bool Contains(MiteVex.MathLib.Vector3D cartesian)
        {
            var tempAng = cartesian.GetAngleXY();
            return AngleLimits.Contains(tempAng)
                && cartesian.Z >= MinZ-0.5
                && cartesian.Z <= MaxZ+0.5;
        }

        #endregion Handlers

        #region Debug Helpers

        public override string ToString()
        {
            return base.ToString();
        }
        #endregion Debug Helpers

    }
}
