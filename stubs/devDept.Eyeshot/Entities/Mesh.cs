// Stand-in for devDept Eyeshot's Mesh: a triangle mesh entity (vertex array, index triangles, per-vertex normals when smooth).
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class Mesh : Entity
    {
        public enum natureType { Plain, Smooth, RichPlain, RichSmooth, Basic, ColorPlain, ColorSmooth, MulticolorPlain, MulticolorSmooth }

        public natureType MeshNature { get; set; }
        public override Point3D[] Vertices { get; set; }
        public IndexTriangle[] Triangles { get; set; }
        public Vector3D[] Normals { get; set; }

        public Mesh() : this(natureType.Plain) { }
        public Mesh(natureType nature) { MeshNature = nature; Vertices = new Point3D[0]; Triangles = new IndexTriangle[0]; }
        public Mesh(IList<Point3D> vertices, IList<IndexTriangle> triangles) : this(vertices, triangles, natureType.Plain) { }
        public Mesh(IList<Point3D> vertices, IList<IndexTriangle> triangles, natureType nature)
        {
            MeshNature = nature;
            Vertices = vertices.ToArray();
            Triangles = triangles.ToArray();
        }
        public Mesh(int vertexCount, int triangleCount, natureType nature)
        {
            MeshNature = nature;
            Vertices = new Point3D[vertexCount];
            Triangles = new IndexTriangle[triangleCount];
        }

        /// <summary>Area of the mesh: half the cross products of its triangles.</summary>
        public double Area => Triangles.Sum(t => Vector3D.Cross(Vertices[t.V2] - Vertices[t.V1], Vertices[t.V3] - Vertices[t.V1]).Length / 2);

        /// <summary>Per-vertex normals as the area-weighted mean of the normals of the triangles around.</summary>
        public void ComputeNormals()
        {
            var n = new Vector3D[Vertices.Length];
            for (int i = 0; i < n.Length; i++) n[i] = new Vector3D();
            foreach (var t in Triangles)
            {
                var c = Vector3D.Cross(Vertices[t.V2] - Vertices[t.V1], Vertices[t.V3] - Vertices[t.V1]);
                n[t.V1] += c; n[t.V2] += c; n[t.V3] += c;
            }
            foreach (var v in n) v.Normalize();
            Normals = n;
        }

        public override void TransformBy(Transformation transform)
        {
            for (int i = 0; i < Vertices.Length; i++) Vertices[i] = transform * Vertices[i];
            if (Normals != null) ComputeNormals();
        }

        protected override IEnumerable<Point3D> GetBoxPoints() => Vertices;

        public override object Clone() => CopyAttributesTo(new Mesh(Vertices.Select(v => (Point3D)v.Clone()).ToArray(), Triangles.Select(t => (IndexTriangle)t.Clone()).ToArray(), MeshNature));
    }
}
