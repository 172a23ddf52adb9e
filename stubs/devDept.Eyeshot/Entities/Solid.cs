// Stand-in for devDept Eyeshot's Solid: a closed body held as its boundary triangles (vertices and index triangles); box, sphere and cylinder primitives.
using System;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class Solid : Entity
    {
        /// <summary>The boundary triangles over <see cref="Entity.Vertices"/>.</summary>
        public IndexTriangle[] Triangles { get; set; } = new IndexTriangle[0];

        static Solid FromMesh(Mesh m) => new Solid { Vertices = m.Vertices.Select(p => new Point3D(p.X, p.Y, p.Z)).ToArray(), Triangles = m.Triangles.ToArray() };

        /// <summary>A sphere of the radius about the origin.</summary>
        public static Solid CreateSphere(double radius, int slices, int stacks) => FromMesh(Mesh.CreateSphere(radius, slices, stacks));

        /// <summary>A cylinder of the radius whose axis runs from p1 to p2.</summary>
        public static Solid CreateCylinder(double radius, Point3D p1, Point3D p2, int slices) => FromMesh(Mesh.CreateCone(radius, radius, p1, p2, slices));

        /// <summary>An axis-aligned box with one corner at the origin.</summary>
        public static Solid CreateBox(double width, double depth, double height)
        {
            var v = new[]
            {
                new Point3D(0, 0, 0), new Point3D(width, 0, 0), new Point3D(width, depth, 0), new Point3D(0, depth, 0),
                new Point3D(0, 0, height), new Point3D(width, 0, height), new Point3D(width, depth, height), new Point3D(0, depth, height)
            };
            // Each face as a corner cycle, counter-clockwise seen from outside, split into two triangles.
            var faces = new[] { new[] { 0, 3, 2, 1 }, new[] { 4, 5, 6, 7 }, new[] { 0, 1, 5, 4 }, new[] { 1, 2, 6, 5 }, new[] { 2, 3, 7, 6 }, new[] { 3, 0, 4, 7 } };
            var tris = faces.SelectMany(c => new[] { new IndexTriangle(c[0], c[1], c[2]), new IndexTriangle(c[0], c[2], c[3]) }).ToArray();
            return new Solid { Vertices = v, Triangles = tris };
        }

        protected override System.Collections.Generic.IEnumerable<Point3D> GetBoxPoints() => Vertices ?? new Point3D[0];
    }
}
