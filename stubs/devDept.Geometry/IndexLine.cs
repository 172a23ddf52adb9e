// Stand-in for devDept Eyeshot's IndexLine: a segment as two vertex indices into a vertex array.
using System;

namespace devDept.Geometry
{
    [Serializable]
    public class IndexLine : ICloneable
    {
        public int V1;
        public int V2;

        public IndexLine() { }
        public IndexLine(int v1, int v2) { V1 = v1; V2 = v2; }

        /// <summary>The first (0) or second (1) vertex index.</summary>
        public int this[int index]
        {
            get => index == 0 ? V1 : V2;
            set { if (index == 0) V1 = value; else V2 = value; }
        }

        public virtual object Clone() => new IndexLine(V1, V2);
        public override string ToString() => V1 + ", " + V2;

        public IndexLine(IndexLine another) { V1 = another.V1; V2 = another.V2; }
    }
}
