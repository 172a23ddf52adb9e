// Part of the devDept stand-in's Mesh: flipping the triangles' orientation, splitting into the disjoint pieces (triangles joined by
// shared vertices), and splitting by a plane, which the stand-in does not do.
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Mesh
    {
        /// <summary>Reverses every triangle's vertex order, so the normals point the other way.</summary>
        public void FlipNormal()
        {
            foreach (var t in Triangles) { int v = t.V2; t.V2 = t.V3; t.V3 = v; }
            if (Normals != null && Normals.Length > 0) UpdateNormals();
        }

        /// <summary>The pieces of the mesh whose triangles share no vertex with the others (one mesh each, vertices renumbered).</summary>
        public Mesh[] SplitDisjoint()
        {
            var parent = Enumerable.Range(0, Vertices.Length).ToArray();
            int Find(int i) { while (parent[i] != i) i = parent[i] = parent[parent[i]]; return i; }
            foreach (var t in Triangles) { parent[Find(t.V2)] = Find(t.V1); parent[Find(t.V3)] = Find(t.V1); }
            var pieces = new List<Mesh>();
            foreach (var group in Triangles.GroupBy(t => Find(t.V1)))
            {
                var map = new Dictionary<int, int>();
                var verts = new List<Point3D>();
                int Map(int i) { if (!map.TryGetValue(i, out int j)) { j = verts.Count; map[i] = j; verts.Add((Point3D)Vertices[i].Clone()); } return j; }
                var tris = group.Select(t => new IndexTriangle(Map(t.V1), Map(t.V2), Map(t.V3))).ToList();
                var m = CopyAttributesTo(new Mesh(MeshNature, verts, tris));
                if (Normals != null && Normals.Length > 0) m.UpdateNormals();
                pieces.Add(m);
            }
            return pieces.ToArray();
        }

        /// <summary>As SplitBy(plane, false, out result): the cut is left open.</summary>
        public booleanFailureType SplitBy(Plane plane, out Mesh[] result) => SplitBy(plane, false, out result);
        public booleanFailureType SplitBy(Plane plane, bool closeCut, out Mesh[] result) => throw new NotSupportedException("Splitting a mesh by a plane is not done by this stand-in.");
    }
}
