// Stand-in for devDept Eyeshot's IndexTriangle: a triangle as three vertex indices into a mesh's vertex array.
using System;

namespace devDept.Geometry
{
    [Serializable]
    public class IndexTriangle : ICloneable
    {
        public int V1;
        public int V2;
        public int V3;

        public IndexTriangle() { }
        public IndexTriangle(int v1, int v2, int v3) { V1 = v1; V2 = v2; V3 = v3; }

        /// <summary>Corner i (0, 1 or 2) of the triangle.</summary>
        public int this[int i]
        {
            get => i == 0 ? V1 : (i == 1 ? V2 : V3);
            set { if (i == 0) V1 = value; else if (i == 1) V2 = value; else V3 = value; }
        }

        /// <summary>The corner that is neither a nor b (both corners of the triangle).</summary>
        public int GetThirdVertex(int a, int b) => V1 != a && V1 != b ? V1 : (V2 != a && V2 != b ? V2 : V3);

        public virtual void Flip() { var t = V2; V2 = V3; V3 = t; }

        public virtual object Clone() => new IndexTriangle(V1, V2, V3);
        public override string ToString() => V1 + ", " + V2 + ", " + V3;
    }
}
