// Stand-in for devDept Eyeshot's SmoothTriangle: a mesh triangle with its own indices into the mesh's normal array.
using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class SmoothTriangle : IndexTriangle, ITriangleSupportsNormals
    {
        public int N1;
        public int N2;
        public int N3;

        public SmoothTriangle(int v1, int v2, int v3) : base(v1, v2, v3) { }
        public SmoothTriangle(int v1, int v2, int v3, int n1, int n2, int n3) : base(v1, v2, v3) { N1 = n1; N2 = n2; N3 = n3; }

        public override void Flip() { base.Flip(); var t = N2; N2 = N3; N3 = t; }

        public override object Clone() => new SmoothTriangle(V1, V2, V3, N1, N2, N3);

        int ITriangleSupportsNormals.N1 { get => N1; set => N1 = value; }
        int ITriangleSupportsNormals.N2 { get => N2; set => N2 = value; }
        int ITriangleSupportsNormals.N3 { get => N3; set => N3 = value; }
    }
}
