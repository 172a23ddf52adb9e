// Stand-in for devDept Eyeshot's SharedEdge: a mesh edge (its two vertex indices) with the one or two triangles that share it.
using System;

namespace devDept.Geometry
{
    [Serializable]
    public class SharedEdge
    {
        public SharedEdge(int v1, int v2, int triangle) { V1 = v1; V2 = v2; Triangle1 = triangle; }

        public int V1 { get; set; }
        public int V2 { get; set; }
        public int Triangle1 { get; set; }
        /// <summary>The second triangle on the edge, -1 on a boundary edge.</summary>
        public int Triangle2 { get; set; } = -1;
    }
}
