// Stand-in for devDept Eyeshot's Quad: a four-cornered planar face entity.
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class Quad : Entity
    {
        public Quad() { Vertices = new Point3D[0]; }
        public Quad(IList<Point3D> vertices) { Vertices = new List<Point3D>(vertices).ToArray(); }

        /// <summary>The rectangle of the plane from (x, y) of the given width and height, in plane coordinates.</summary>
        public Quad(Plane plane, double x, double y, double width, double height)
            : this(new[] { plane.PointAt(x, y), plane.PointAt(x + width, y), plane.PointAt(x + width, y + height), plane.PointAt(x, y + height) }) { }

        protected override IEnumerable<Point3D> GetBoxPoints() => Vertices;

        /// <summary>The quad as a mesh of two triangles (corners 0-1-2 and 0-2-3).</summary>
        public IEnumerable<Mesh> GetTessellation()
        {
            yield return new Mesh(Mesh.natureType.Plain, Vertices.Select(v => new Point3D(v)).ToList(), new List<IndexTriangle> { new IndexTriangle(0, 1, 2), new IndexTriangle(0, 2, 3) });
        }
    }
}
