// Part of the devDept stand-in's Point3D: a 3D point seen as a 2D point (the library's Point3D derives from Point2D); its
// X and Y are the point's, and cloning it gives back a copy of the 3D point, as cloning a Point3D through a Point2D does there.
using System;

namespace devDept.Geometry
{
    [Serializable]
    internal sealed class Point3DAsPoint2D : Point2D
    {
        private readonly double m_Z;

        public Point3DAsPoint2D(Point3D p) : base(p.X, p.Y) { m_Z = p.Z; }

        public override object Clone() => new Point3D(X, Y, m_Z);
    }
}
