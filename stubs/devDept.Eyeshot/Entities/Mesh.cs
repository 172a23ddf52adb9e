// Stand-in for devDept Eyeshot's Mesh: vertices, index triangles and (for smooth natures) normals.
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class Mesh : Entity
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
            Textured
        }

        public override Point3D[] Vertices { get; set; } = new Point3D[0];
        public IndexTriangle[] Triangles { get; set; } = new IndexTriangle[0];
        public Vector3D[] Normals { get; set; } = new Vector3D[0];
        public natureType MeshNature { get; set; }

        /// <summary>Texture coordinates, one per triangle corner in triangle order.</summary>
        public System.Drawing.PointF[] TextureCoords { get; set; }

        public void ApplyMaterial(string materialName) { MaterialName = materialName; }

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

        public Mesh(IList<Point3D> vertices, IList<IndexTriangle> triangles)
        {
            Vertices = vertices.ToArray();
            Triangles = triangles.ToArray();
        }

        public Mesh(natureType nature, IList<Point3D> vertices, IList<IndexTriangle> triangles) : this(vertices, triangles) { MeshNature = nature; }

        public override void TransformBy(Transformation transform)
        {
            for (int i = 0; i < Vertices.Length; i++) Vertices[i] = transform * Vertices[i];
            for (int i = 0; i < Normals.Length; i++) { Normals[i] = transform * Normals[i]; Normals[i].Normalize(); }
        }

        protected override IEnumerable<Point3D> GetBoxPoints() => Vertices;

        public override object Clone() => CopyAttributesTo(new Mesh(MeshNature)
        {
            Vertices = Vertices.Select(v => (Point3D)v.Clone()).ToArray(),
            Triangles = Triangles.Select(t => (IndexTriangle)t.Clone()).ToArray(),
            Normals = Normals.Select(n => (Vector3D)n.Clone()).ToArray()
        });
    
        /// <summary>The triangles the segment passes through, nearest to its start first (the mesh placed by trans, when given).</summary>
        public HitTriangle[] FindClosestTriangle(Transformation trans, Segment3D seg)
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
            return hits.OrderBy(h => h.IntersectionPoint.DistanceTo(seg.P0)).ToArray();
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
    }
}
