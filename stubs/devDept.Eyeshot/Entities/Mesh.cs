// Stand-in for devDept Eyeshot's Mesh: vertices, index triangles and (for smooth natures) normals.
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public partial class Mesh : Entity, IFace
    {
        /// <summary>What a mesh carries besides vertices and triangles (normals for smooth ones, colours for multicolour ones).</summary>
        public enum natureType
        {
            Plain,
            Smooth,
            RichPlain,
            RichSmooth,
            MulticolorPlain,
            MulticolorSmooth,
            SmoothPlain,
            SmoothWireframe,
            Textured,
            Basic,
            Flat,
            FlatWire,
            FlatWireShaded,
            ColorSmooth,
            // Other versions' names: shaded with normals, flat without.
            Plastic = Smooth,
            NonSmooth = Plain,
            // The name of another version for a plain mesh.
            PlainMesh = Plain
        }

        public override Point3D[] Vertices { get; set; } = new Point3D[0];
        public IndexTriangle[] Triangles { get; set; } = new IndexTriangle[0];

        /// <summary>
        /// Merges vertices closer than tolerance (each to the first one met) and remaps the triangles; with
        /// removeDegenerateTriangles, triangles left with two equal corners are dropped.
        /// </summary>
        public void Weld(double tolerance = 1e-6, bool removeDegenerateTriangles = true)
        {
            double cell = Math.Max(tolerance, 1e-12);
            var grid = new Dictionary<(long, long, long), List<int>>();
            var kept = new List<Point3D>();
            var map = new int[Vertices.Length];
            for (int i = 0; i < Vertices.Length; i++)
            {
                var p = Vertices[i];
                long cx = (long)Math.Floor(p.X / cell), cy = (long)Math.Floor(p.Y / cell), cz = (long)Math.Floor(p.Z / cell);
                int found = -1;
                for (long dx = -1; dx <= 1 && found < 0; dx++)
                    for (long dy = -1; dy <= 1 && found < 0; dy++)
                        for (long dz = -1; dz <= 1 && found < 0; dz++)
                            if (grid.TryGetValue((cx + dx, cy + dy, cz + dz), out var list))
                                foreach (int k in list)
                                    if (kept[k].DistanceTo(p) <= tolerance) { found = k; break; }
                if (found < 0)
                {
                    found = kept.Count;
                    kept.Add(p);
                    if (!grid.TryGetValue((cx, cy, cz), out var list)) grid[(cx, cy, cz)] = list = new List<int>();
                    list.Add(found);
                }
                map[i] = found;
            }
            var tris = new List<IndexTriangle>();
            foreach (var t in Triangles)
            {
                var nt = new IndexTriangle(map[t.V1], map[t.V2], map[t.V3]);
                if (removeDegenerateTriangles && (nt.V1 == nt.V2 || nt.V2 == nt.V3 || nt.V3 == nt.V1))
                    continue;
                tris.Add(nt);
            }
            Vertices = kept.ToArray();
            Triangles = tris.ToArray();
        }

        /// <summary>
        /// Welds only the vertices on free edges (edges of one triangle) that lie within tolerance of one
        /// another, so faces meshed apart are joined along their seams; other vertices stay as they are.
        /// </summary>
        public void WeldFreeEdges(double tolerance)
        {
            var uses = new Dictionary<(int, int), int>();
            foreach (var t in Triangles)
                for (int k = 0; k < 3; k++)
                {
                    int a = t[k], b = t[(k + 1) % 3];
                    var key = a < b ? (a, b) : (b, a);
                    uses[key] = uses.TryGetValue(key, out var n) ? n + 1 : 1;
                }
            var free = new HashSet<int>();
            foreach (var kv in uses)
                if (kv.Value == 1) { free.Add(kv.Key.Item1); free.Add(kv.Key.Item2); }
            var map = new int[Vertices.Length];
            for (int i = 0; i < map.Length; i++) map[i] = i;
            var freeList = new List<int>(free);
            double cell = Math.Max(tolerance, 1e-12);
            var grid = new Dictionary<(long, long, long), List<int>>();
            foreach (int i in freeList)
            {
                var p = Vertices[i];
                long cx = (long)Math.Floor(p.X / cell), cy = (long)Math.Floor(p.Y / cell), cz = (long)Math.Floor(p.Z / cell);
                int found = -1;
                for (long dx = -1; dx <= 1 && found < 0; dx++)
                    for (long dy = -1; dy <= 1 && found < 0; dy++)
                        for (long dz = -1; dz <= 1 && found < 0; dz++)
                            if (grid.TryGetValue((cx + dx, cy + dy, cz + dz), out var list))
                                foreach (int k in list)
                                    if (Vertices[k].DistanceTo(p) <= tolerance) { found = k; break; }
                if (found >= 0) { map[i] = found; continue; }
                if (!grid.TryGetValue((cx, cy, cz), out var cellList)) grid[(cx, cy, cz)] = cellList = new List<int>();
                cellList.Add(i);
            }
            var tris = new List<IndexTriangle>();
            foreach (var t in Triangles)
            {
                var nt = new IndexTriangle(map[t.V1], map[t.V2], map[t.V3]);
                if (nt.V1 != nt.V2 && nt.V2 != nt.V3 && nt.V3 != nt.V1) tris.Add(nt);
            }
            // Vertices no triangle uses any more are dropped and the rest renumbered.
            var used = new int[Vertices.Length];
            for (int i = 0; i < used.Length; i++) used[i] = -1;
            var kept = new List<Point3D>();
            foreach (var t in tris)
                for (int k = 0; k < 3; k++)
                    if (used[t[k]] < 0) { used[t[k]] = kept.Count; kept.Add(Vertices[t[k]]); }
            Vertices = kept.ToArray();
            Triangles = tris.Select(t => new IndexTriangle(used[t.V1], used[t.V2], used[t.V3])).ToArray();
        }

        /// <summary>True when every edge is shared by exactly two triangles (no open boundary).</summary>
        public bool IsClosed
        {
            get
            {
                var edges = new Dictionary<(int, int), int>();
                foreach (var t in Triangles)
                {
                    foreach (var (a, b) in new[] { (t.V1, t.V2), (t.V2, t.V3), (t.V3, t.V1) })
                    {
                        var key = a < b ? (a, b) : (b, a);
                        edges.TryGetValue(key, out int n);
                        edges[key] = n + 1;
                    }
                }
                return Triangles.Length > 0 && edges.Values.All(n => n == 2);
            }
        }
        public Vector3D[] Normals { get; set; } = new Vector3D[0];
        public natureType MeshNature { get; set; }

        /// <summary>Texture coordinates, one per triangle corner in triangle order.</summary>
        public System.Drawing.PointF[] TextureCoords { get; set; }

        public void ApplyMaterial(string materialName) { MaterialName = materialName; }
        /// <summary>Gives the mesh the material; the mapping is kept (the plain renderer maps no texture).</summary>
        public void ApplyMaterial(string materialName, textureMappingType mapping) { MaterialName = materialName; TextureMapping = mapping; }
        /// <summary>As above, with the texture's scale along U and V (kept).</summary>
        public void ApplyMaterial(string materialName, textureMappingType mapping, double scaleU, double scaleV)
        {
            ApplyMaterial(materialName, mapping);
            TextureScaleU = scaleU;
            TextureScaleV = scaleV;
        }
        public double TextureScaleU { get; set; } = 1;
        public double TextureScaleV { get; set; } = 1;

        /// <summary>Prepares the edges to draw; the stand-in works Edges out from the triangles whenever it is read, so there is nothing to keep.</summary>
        public void ComputeEdges() { }
        public textureMappingType TextureMapping { get; set; }

        public void RemoveMaterial()
        {
            MaterialName = null;
            TextureCoords = null;
        }

        /// <summary>Each edge of the triangles once, directed as in the first triangle that has it.</summary>
        public IndexLine[] Edges
        {
            get
            {
                var seen = new HashSet<long>();
                var edges = new List<IndexLine>();
                foreach (var t in Triangles)
                    foreach (var (a, b) in new[] { (t.V1, t.V2), (t.V2, t.V3), (t.V3, t.V1) })
                        if (seen.Add(a < b ? ((long)a << 32) | (uint)b : ((long)b << 32) | (uint)a))
                            edges.Add(new IndexLine(a, b));
                return edges.ToArray();
            }
        }

        /// <summary>
        /// One normal per vertex, the area-weighted mean of its triangles' normals; smooth triangles
        /// take their vertices' normals.
        /// </summary>
        public void UpdateNormals()
        {
            var normals = Vertices.Select(v => new Vector3D()).ToArray();
            foreach (var t in Triangles)
            {
                var n = Vector3D.Cross(Vertices[t.V2] - Vertices[t.V1], Vertices[t.V3] - Vertices[t.V1]);
                foreach (int v in new[] { t.V1, t.V2, t.V3 })
                    normals[v] = normals[v] + n;
                if (t is SmoothTriangle st) { st.N1 = t.V1; st.N2 = t.V2; st.N3 = t.V3; }
            }
            foreach (var n in normals) n.Normalize();
            Normals = normals;
        }

        public Mesh() { }
        public Mesh(natureType nature) { MeshNature = nature; }

        /// <summary>A mesh with room for the given numbers of vertices and triangles (all unset).</summary>
        public Mesh(int vertexCount, int triangleCount, natureType nature)
        {
            Vertices = new Point3D[vertexCount];
            Triangles = new IndexTriangle[triangleCount];
            MeshNature = nature;
        }

        public Mesh(IList<Point3D> vertices, IList<IndexTriangle> triangles)
        {
            Vertices = vertices.ToArray();
            Triangles = triangles.ToArray();
        }

        /// <summary>A smooth mesh's triangles carry normal indices: plain triangles given to it become SmoothTriangles with normals at their vertices.</summary>
        public Mesh(natureType nature, IList<Point3D> vertices, IList<IndexTriangle> triangles) : this(vertices, triangles)
        {
            MeshNature = nature;
            if (nature != natureType.Smooth || Triangles.All(t => t is SmoothTriangle)) return;
            Triangles = Triangles.Select(t => t as SmoothTriangle ?? new SmoothTriangle(t.V1, t.V2, t.V3)).ToArray();
            UpdateNormals();
        }

        public override void TransformBy(Transformation transform)
        {
            for (int i = 0; i < Vertices.Length; i++) Vertices[i] = transform * Vertices[i];
            for (int i = 0; i < Normals.Length; i++) { Normals[i] = transform * Normals[i]; Normals[i].Normalize(); }
        }

        protected override IEnumerable<Point3D> GetBoxPoints() => Vertices;

        public override devDept.Serialization.EntitySurrogate ConvertToSurrogate() => new devDept.Serialization.MeshSurrogate(this);

        public override object Clone() => CopyAttributesTo(new Mesh(MeshNature)
        {
            Vertices = Vertices.Select(v => (Point3D)v.Clone()).ToArray(),
            Triangles = Triangles.Select(t => (IndexTriangle)t.Clone()).ToArray(),
            Normals = Normals.Select(n => (Vector3D)n.Clone()).ToArray()
        });
    
        /// <summary>Builds the spatial index a renderer uses to speed up picks; the stand-in's triangle searches run over every triangle, so there is nothing to build.</summary>
        public void BuildOctree() { }

        /// <summary>A FastMesh copy of the mesh (its own vertices and triangles).</summary>
        public FastMesh ConvertToFastMesh() =>
            CopyAttributesTo(new FastMesh(Vertices.Select(v => new Point3D(v.X, v.Y, v.Z)).ToList(), Triangles.Select(t => new IndexTriangle(t.V1, t.V2, t.V3)).ToList()));

        /// <summary>The triangles the segment passes through, nearest to its start first (the mesh placed by trans, when given).</summary>
        public List<HitTriangle> FindClosestTriangle(Transformation trans, Segment3D seg)
        {
            var hits = new List<HitTriangle>();
            var d = seg.P1 - seg.P0;
            for (int i = 0; i < Triangles.Length; i++)
            {
                var t = Triangles[i];
                Point3D a = Vertices[t.V1], b = Vertices[t.V2], c = Vertices[t.V3];
                if (trans != null) { a = trans * a; b = trans * b; c = trans * c; }
                // Moeller-Trumbore: where the segment's line meets the triangle's plane, inside the triangle.
                var e1 = b - a; var e2 = c - a;
                var pv = Vector3D.Cross(d, e2);
                double det = Vector3D.Dot(e1, pv);
                if (Math.Abs(det) < 1e-12) continue;
                var tv = seg.P0 - a;
                double u = Vector3D.Dot(tv, pv) / det;
                if (u < 0 || u > 1) continue;
                var qv = Vector3D.Cross(tv, e1);
                double v = Vector3D.Dot(d, qv) / det;
                if (v < 0 || u + v > 1) continue;
                double s = Vector3D.Dot(e2, qv) / det;
                if (s < 0 || s > 1) continue;
                hits.Add(new HitTriangle(this, i, seg.P0 + d * s));
            }
            return hits.OrderBy(h => h.IntersectionPoint.DistanceTo(seg.P0)).ToList();
        }

        /// <summary>Which edges of the triangles are drawn.</summary>
        public enum edgeStyleType
        {
            None,
            Free,
            Feature,
            HardAndBorder,
            HiddenEdges
        }

        public edgeStyleType EdgeStyle { get; set; }

        /// <summary>A copy of another mesh: its vertices, triangles, normals and attributes (deep: its points and triangles too, else shared).</summary>
        public Mesh(Mesh another, bool deep)
        {
            another.CopyAttributesTo(this);
            MeshNature = another.MeshNature;
            EdgeStyle = another.EdgeStyle;
            TextureCoords = (System.Drawing.PointF[])another.TextureCoords?.Clone();
            Vertices = deep ? another.Vertices.Select(v => (Point3D)v.Clone()).ToArray() : (Point3D[])another.Vertices.Clone();
            Triangles = deep ? another.Triangles.Select(t => (IndexTriangle)t.Clone()).ToArray() : (IndexTriangle[])another.Triangles.Clone();
            Normals = deep ? another.Normals.Select(n => (Vector3D)n.Clone()).ToArray() : (Vector3D[])another.Normals.Clone();
        }

        /// <summary>Builds the mesh a surrogate holds (nature, vertices, triangles; the common attributes are set by the surrogate).</summary>
        protected Mesh(devDept.Serialization.MeshSurrogate surrogate)
            : this(surrogate.Nature, surrogate.Vertices ?? new Point3D[0], surrogate.Triangles ?? new IndexTriangle[0]) { }

        // ---- Primitive meshes: a sphere and an arrow as vertices and triangles.
        /// <summary>A sphere of the radius about the origin: slices around the Z axis, stacks from pole to pole.</summary>
        public static Mesh CreateSphere(double radius, int slices, int stacks, natureType nature = natureType.Plain)
        {
            var pts = new List<Point3D> { new Point3D(0, 0, radius) };
            for (int i = 1; i < stacks; i++)
            {
                double phi = Math.PI * i / stacks;
                for (int j = 0; j < slices; j++)
                {
                    double th = 2 * Math.PI * j / slices;
                    pts.Add(new Point3D(radius * Math.Sin(phi) * Math.Cos(th), radius * Math.Sin(phi) * Math.Sin(th), radius * Math.Cos(phi)));
                }
            }
            pts.Add(new Point3D(0, 0, -radius));
            int south = pts.Count - 1;
            var tris = new List<IndexTriangle>();
            Func<int, int, int> at = (ring, j) => 1 + ring * slices + (j % slices);
            for (int j = 0; j < slices; j++)
            {
                tris.Add(new IndexTriangle(0, at(0, j), at(0, j + 1)));
                for (int i = 0; i < stacks - 2; i++)
                {
                    tris.Add(new IndexTriangle(at(i, j), at(i + 1, j), at(i + 1, j + 1)));
                    tris.Add(new IndexTriangle(at(i, j), at(i + 1, j + 1), at(i, j + 1)));
                }
                tris.Add(new IndexTriangle(at(stacks - 2, j), south, at(stacks - 2, j + 1)));
            }
            var m = new Mesh(nature, pts, tris);
            m.UpdateNormals();
            return m;
        }

        /// <summary>An arrow from the origin along +Z: a closed stem (cylinder) and a cone tip on it.</summary>
        public static Mesh CreateArrow(double stemRadius, double stemLength, double tipRadius, double tipLength, int slices, natureType nature)
            => CreateArrow(new Point3D(), new Vector3D(0, 0, 1), stemRadius, stemLength, tipRadius, tipLength, slices, nature, edgeStyleType.None);

        /// <summary>An arrow from the start point along the direction: a closed stem (cylinder) and a cone tip on it.</summary>
        public static Mesh CreateArrow(Point3D start, Vector3D direction, double stemRadius, double stemLength, double tipRadius, double tipLength, int slices, natureType nature, edgeStyleType edgeStyle)
        {
            var w = new Vector3D(direction.X, direction.Y, direction.Z);
            w.Normalize();
            // Two unit axes across the direction.
            var u = Math.Abs(w.X) < 0.9 ? Vector3D.Cross(w, new Vector3D(1, 0, 0)) : Vector3D.Cross(w, new Vector3D(0, 1, 0));
            u.Normalize();
            var v = Vector3D.Cross(w, u);
            Func<double, double, double, Point3D> pt = (x, y, z) => new Point3D(start.X + u.X * x + v.X * y + w.X * z, start.Y + u.Y * x + v.Y * y + w.Y * z, start.Z + u.Z * x + v.Z * y + w.Z * z);
            var pts = new List<Point3D> { pt(0, 0, 0) };
            foreach (var (r, z) in new[] { (stemRadius, 0.0), (stemRadius, stemLength), (tipRadius, stemLength) })
                for (int j = 0; j < slices; j++)
                {
                    double th = 2 * Math.PI * j / slices;
                    pts.Add(pt(r * Math.Cos(th), r * Math.Sin(th), z));
                }
            pts.Add(pt(0, 0, stemLength + tipLength));
            int apex = pts.Count - 1;
            Func<int, int, int> at = (ring, j) => 1 + ring * slices + (j % slices);
            var tris = new List<IndexTriangle>();
            for (int j = 0; j < slices; j++)
            {
                tris.Add(new IndexTriangle(0, at(0, j + 1), at(0, j)));
                for (int ring = 0; ring < 2; ring++)
                {
                    tris.Add(new IndexTriangle(at(ring, j), at(ring, j + 1), at(ring + 1, j + 1)));
                    tris.Add(new IndexTriangle(at(ring, j), at(ring + 1, j + 1), at(ring + 1, j)));
                }
                tris.Add(new IndexTriangle(at(2, j), at(2, j + 1), apex));
            }
            var m = new Mesh(nature, pts, tris) { EdgeStyle = edgeStyle };
            m.UpdateNormals();
            return m;
        }
    }
}
