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
    }
}
