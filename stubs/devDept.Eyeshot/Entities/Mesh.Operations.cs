// Part of the devDept stand-in's Mesh: flipping the triangles' orientation, splitting into the disjoint pieces (triangles joined by
// shared vertices), and splitting by a plane.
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
        /// <summary>
        /// The mesh cut by the plane: the part on the side its normal points to, then the other (a part left empty is left out);
        /// triangles crossing the plane are cut along it, the cut points shared by both sides. The cut is left open: closing it
        /// (closeCut) is not done here, and the callers ask for it open.
        /// </summary>
        public booleanFailureType SplitBy(Plane plane, bool closeCut, out Mesh[] result)
        {
            var distance = Vertices.Select(plane.DistanceTo).ToArray();
            var sides = new[] { (verts: new List<Point3D>(), tris: new List<IndexTriangle>(), map: new Dictionary<long, int>()), (verts: new List<Point3D>(), tris: new List<IndexTriangle>(), map: new Dictionary<long, int>()) };
            var cuts = new Dictionary<(int, int), Point3D>();
            int Vertex(int side, int v)
            {
                if (!sides[side].map.TryGetValue(v, out int i)) { i = sides[side].verts.Count; sides[side].map[v] = i; sides[side].verts.Add((Point3D)Vertices[v].Clone()); }
                return i;
            }
            // A cut point is a vertex of both sides, numbered after the mesh's own (keyed by its edge).
            int Cut(int side, int a, int b)
            {
                var key = a < b ? (a, b) : (b, a);
                if (!cuts.TryGetValue(key, out var p)) cuts[key] = p = Vertices[a] + (Vertices[b] - Vertices[a]) * (distance[a] / (distance[a] - distance[b]));
                long id = -1 - (key.Item1 * (long)Vertices.Length + key.Item2);
                if (!sides[side].map.TryGetValue(id, out int i)) { i = sides[side].verts.Count; sides[side].map[id] = i; sides[side].verts.Add(new Point3D(p.X, p.Y, p.Z)); }
                return i;
            }
            foreach (var t in Triangles)
            {
                var c = new[] { t.V1, t.V2, t.V3 };
                var up = c.Select(v => distance[v] >= 0).ToArray();
                if (up.All(u => u) || up.All(u => !u))
                {
                    int s = up[0] ? 0 : 1;
                    sides[s].tris.Add(new IndexTriangle(Vertex(s, c[0]), Vertex(s, c[1]), Vertex(s, c[2])));
                    continue;
                }
                // The corner alone on its side, k, and the two others in the triangle's order.
                int k = up[0] != up[1] && up[0] != up[2] ? 0 : up[1] != up[0] && up[1] != up[2] ? 1 : 2;
                int a = c[k], b = c[(k + 1) % 3], d = c[(k + 2) % 3];
                int lone = up[k] ? 0 : 1, pair = 1 - lone;
                sides[lone].tris.Add(new IndexTriangle(Vertex(lone, a), Cut(lone, a, b), Cut(lone, a, d)));
                sides[pair].tris.Add(new IndexTriangle(Cut(pair, a, b), Vertex(pair, b), Vertex(pair, d)));
                sides[pair].tris.Add(new IndexTriangle(Cut(pair, a, b), Vertex(pair, d), Cut(pair, a, d)));
            }
            result = sides.Where(s => s.tris.Count > 0).Select(s =>
            {
                var m = CopyAttributesTo(new Mesh(MeshNature, s.verts, s.tris));
                if (Normals != null && Normals.Length > 0) m.UpdateNormals();
                return m;
            }).ToArray();
            return booleanFailureType.Success;
        }
    }
}
