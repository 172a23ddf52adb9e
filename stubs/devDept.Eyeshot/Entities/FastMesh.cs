// Stand-in for devDept Eyeshot's FastMesh: a mesh entity drawn from prepared buffers; here a Mesh.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class FastMesh : Mesh
    {
        public FastMesh() { }
        public FastMesh(IList<Point3D> vertices, IList<IndexTriangle> triangles) : base(vertices, triangles) { }

        /// <summary>The vertices as x, y, z floats one after another.</summary>
        public float[] PointArray => Vertices.SelectMany(p => new[] { (float)p.X, (float)p.Y, (float)p.Z }).ToArray();
        /// <summary>The triangles as their three vertex indices one after another.</summary>
        /// <summary>The triangles (as IndexTriangle).</summary>
        public IndexTriangle[] GetTriangles() => Triangles.ToArray();
        public int[] TriangleArray => Triangles.SelectMany(t => new[] { t.V1, t.V2, t.V3 }).ToArray();
    }
}
