// Stand-in for Rhino3dm's Vector3f: a single-precision 3D vector (mesh normals).
using System;

namespace Rhino.Geometry
{
    [Serializable]
    public struct Vector3f
    {
        public float X;
        public float Y;
        public float Z;

        public Vector3f(float x, float y, float z) { X = x; Y = y; Z = z; }
    }
}
