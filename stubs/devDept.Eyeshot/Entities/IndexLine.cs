// Stand-in for devDept Eyeshot's IndexLine: a mesh edge as two indices into the mesh's vertex array.
using System;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class IndexLine : ICloneable
    {
        public int V1;
        public int V2;

        public IndexLine(int v1, int v2) { V1 = v1; V2 = v2; }

        public virtual object Clone() => new IndexLine(V1, V2);

        public override string ToString() => $"{V1}, {V2}";
    }
}
