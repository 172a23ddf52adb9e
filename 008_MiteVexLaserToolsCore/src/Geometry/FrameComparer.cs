/*
 * Decides whether two frames match within a distance tolerance on their roots and an angle
 * tolerance on each of their three axes, so frames can be compared or grouped through
 * IEqualityComparer<Frame>. The angle tolerance is turned into a cosine once, at construction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using devDept.Geometry;

namespace MiteVex.LaserTools.Core.Geometry
{
    /// <summary>
    /// compare two frame with distance and angle tolerance
    /// </summary>
    public class FrameComparer : IEqualityComparer<Frame>
    {
        private double m_DistTol;
        private double m_CosTol;

        public FrameComparer(double distTol,double angleTolRad)
        {
            m_DistTol = distTol;
            // Example: angleTolRad 0.1 gives m_CosTol of about 0.995, and wider angles give
            // smaller dot products.
            m_CosTol = Math.Cos(angleTolRad);
        }

        public bool Equals(Frame x, Frame y)
        {
            if (x.Root.DistanceTo(y.Root) > m_DistTol)
                return false;

            // For unit axes the dot product is the cosine of the angle between them, and every
            // axis must reach m_CosTol.
            if (Vector3D.Dot(x.X, y.X) < m_CosTol)
                return false;
            if (Vector3D.Dot(x.Y, y.Y) < m_CosTol)
                return false;
            if (Vector3D.Dot(x.Z, y.Z) < m_CosTol)
                return false;

            return true;
        }

        public int GetHashCode(Frame obj)
        {
            return new
            {
                x3 = obj.Root.X,
                y3 = obj.Root.Y,
                z3 = obj.Root.Z,
                x4 = obj.X.X,
                y4 = obj.X.Y,
                z4 = obj.X.Z,
                x5 = obj.Y.X,
                y5 = obj.Y.Y,
                z5 = obj.Y.Z,
                x6 = obj.Z.X,
                y6 = obj.Z.Y,
                z6 = obj.Z.Z
            }.GetHashCode();
        }
    }
}
