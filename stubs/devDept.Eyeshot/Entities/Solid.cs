// Stand-in for devDept Eyeshot's Solid: a closed body held as its boundary triangles (vertices and index triangles); box, sphere and cylinder primitives;
// booleans done coarsely: each boundary triangle is kept or dropped whole by whether its centre lies inside the other body (ray parity),
// triangles are not cut along the bodies' intersection.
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

        /// <summary>The boundary triangles as a mesh of the nature (the chordal error and angle are not needed: the body is triangles already).</summary>
        public Mesh ConvertToMesh(double chordalError, double angularTolerance, Mesh.natureType nature)
        {
            return new Mesh(nature, Vertices.Select(p => new Point3D(p.X, p.Y, p.Z)).ToArray(), Triangles.Select(t => new IndexTriangle(t.V1, t.V2, t.V3)).ToArray());
        }

        /// <summary>The union of the two bodies (null when both are empty).</summary>
        public static Solid[] Union(Solid first, Solid second) => Boolean(first, second, false, false, false);

        /// <summary>The first body with the second taken away.</summary>
        public static Solid[] Difference(Solid first, Solid second) => Boolean(first, second, false, true, true);

        /// <summary>The common part of the two bodies.</summary>
        public static Solid[] Intersection(Solid first, Solid second) => Boolean(first, second, true, true, false);

        // Keeps first's triangles inside (or outside) second, and second's triangles inside (or outside) first, the latter turned
        // round for a difference; the result is one body, or none when nothing is kept.
        static Solid[] Boolean(Solid first, Solid second, bool firstInside, bool secondInside, bool flipSecond)
        {
            var vertices = new System.Collections.Generic.List<Point3D>();
            var triangles = new System.Collections.Generic.List<IndexTriangle>();
            Keep(first, second, firstInside, false, vertices, triangles);
            Keep(second, first, secondInside, flipSecond, vertices, triangles);
            if (triangles.Count == 0)
                return new Solid[0];
            return new[] { new Solid { Vertices = vertices.ToArray(), Triangles = triangles.ToArray() } };
        }

        static void Keep(Solid from, Solid other, bool inside, bool flip, System.Collections.Generic.List<Point3D> vertices, System.Collections.Generic.List<IndexTriangle> triangles)
        {
            int offset = vertices.Count;
            vertices.AddRange(from.Vertices.Select(p => new Point3D(p.X, p.Y, p.Z)));
            foreach (var t in from.Triangles)
            {
                Point3D a = from.Vertices[t.V1], b = from.Vertices[t.V2], c = from.Vertices[t.V3];
                var centre = new Point3D((a.X + b.X + c.X) / 3, (a.Y + b.Y + c.Y) / 3, (a.Z + b.Z + c.Z) / 3);
                if (other.Contains(centre) != inside)
                    continue;
                triangles.Add(flip ? new IndexTriangle(t.V1 + offset, t.V3 + offset, t.V2 + offset) : new IndexTriangle(t.V1 + offset, t.V2 + offset, t.V3 + offset));
            }
        }

        // Whether the point lies inside the closed body: an odd number of boundary crossings along a ray from it (a slanted ray,
        // so it passes by the triangles' edges and corners).
        bool Contains(Point3D p)
        {
            double dx = 1, dy = 0.0001234, dz = 0.0000567;
            int crossings = 0;
            foreach (var t in Triangles)
            {
                Point3D a = Vertices[t.V1], b = Vertices[t.V2], c = Vertices[t.V3];
                double e1x = b.X - a.X, e1y = b.Y - a.Y, e1z = b.Z - a.Z;
                double e2x = c.X - a.X, e2y = c.Y - a.Y, e2z = c.Z - a.Z;
                double px = dy * e2z - dz * e2y, py = dz * e2x - dx * e2z, pz = dx * e2y - dy * e2x;
                double det = e1x * px + e1y * py + e1z * pz;
                if (Math.Abs(det) < 1e-15)
                    continue;
                double inv = 1 / det;
                double sx = p.X - a.X, sy = p.Y - a.Y, sz = p.Z - a.Z;
                double u = (sx * px + sy * py + sz * pz) * inv;
                if (u < 0 || u > 1)
                    continue;
                double qx = sy * e1z - sz * e1y, qy = sz * e1x - sx * e1z, qz = sx * e1y - sy * e1x;
                double v = (dx * qx + dy * qy + dz * qz) * inv;
                if (v < 0 || u + v > 1)
                    continue;
                if ((e2x * qx + e2y * qy + e2z * qz) * inv > 0)
                    crossings++;
            }
            return crossings % 2 == 1;
        }

        protected override System.Collections.Generic.IEnumerable<Point3D> GetBoxPoints() => Vertices ?? new Point3D[0];
    }
}
