// Stand-in for Rhino3dm's Point3d: a double-precision 3D point.
using System;

namespace Rhino.Geometry
{
    [Serializable]
    public struct Point3d
    {
        public double X;
        public double Y;
        public double Z;

        public Point3d(double x, double y, double z) { X = x; Y = y; Z = z; }
    }
}
