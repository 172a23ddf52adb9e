// Stand-in for devDept Eyeshot's Mesh.Optimize and Mesh.ConvertToSolid: a mesh without the vertices no triangle uses, and the body a
// closed mesh bounds.
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Mesh
    {
        /// <summary>Drops the vertices (and their normals) no triangle uses, renumbering the triangles; returns this mesh.</summary>
        public Mesh Optimize()
        {
            var newIndex = new Dictionary<int, int>();
            var vertices = new List<Point3D>();
            var normals = new List<Vector3D>();
            bool vertexNormals = Normals.Length == Vertices.Length;
            foreach (var t in Triangles)
            {
                foreach (int v in new[] { t.V1, t.V2, t.V3 })
                {
                    if (newIndex.ContainsKey(v))
                        continue;
                    newIndex[v] = vertices.Count;
                    vertices.Add(Vertices[v]);
                    if (vertexNormals)
                        normals.Add(Normals[v]);
                }
                t.V1 = newIndex[t.V1];
                t.V2 = newIndex[t.V2];
                t.V3 = newIndex[t.V3];
            }
            Vertices = vertices.ToArray();
            if (vertexNormals)
                Normals = normals.ToArray();
            return this;
        }

        /// <summary>The body this (closed) mesh bounds, as a Solid of the same triangles.</summary>
        public Solid ConvertToSolid()
        {
            return new Solid
            {
                Vertices = Vertices.Select(p => new Point3D(p.X, p.Y, p.Z)).ToArray(),
                Triangles = Triangles.Select(t => new IndexTriangle(t.V1, t.V2, t.V3)).ToArray()
            };
        }
    }
}
