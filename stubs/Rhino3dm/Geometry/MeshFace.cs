// Stand-in for Rhino3dm's MeshFace: a mesh triangle (C == D) or quad as vertex indices.
using System;

namespace Rhino.Geometry
{
    [Serializable]
    public struct MeshFace
    {
        public int A;
        public int B;
        public int C;
        public int D;

        public MeshFace(int a, int b, int c) : this(a, b, c, c) { }
        public MeshFace(int a, int b, int c, int d) { A = a; B = b; C = c; D = d; }

        public bool IsTriangle => C == D;
        public bool IsQuad => C != D;
    }
}
