// Stand-in for Rhino3dm's ControlPoint: a NURBS control point, location and weight.
using System;

namespace Rhino.Geometry
{
    [Serializable]
    public struct ControlPoint
    {
        public double X;
        public double Y;
        public double Z;
        public double Weight;

        public ControlPoint(double x, double y, double z, double weight) { X = x; Y = y; Z = z; Weight = weight; }
        public ControlPoint(Point3d p) : this(p.X, p.Y, p.Z, 1) { }

        public Point3d Location => new Point3d(X, Y, Z);
    }
}
