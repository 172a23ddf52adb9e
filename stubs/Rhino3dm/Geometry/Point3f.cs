// Stand-in for Rhino3dm's Point3f: a single-precision 3D point (mesh vertices).
using System;

namespace Rhino.Geometry
{
    [Serializable]
    public struct Point3f
    {
        public float X;
        public float Y;
        public float Z;

        public Point3f(float x, float y, float z) { X = x; Y = y; Z = z; }
    }
}
