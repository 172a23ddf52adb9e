// Stand-in for devDept Eyeshot's Mesh (more primitives): boxes, cones, tori, an arrow with default slices, merging meshes, and
// closed extrusions of planar outlines.
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Mesh
    {
        /// <summary>An arrow with 16 slices and plain nature.</summary>
        public static Mesh CreateArrow(Point3D start, Vector3D direction, double stemRadius, double stemLength, double tipRadius, double tipLength)
            => CreateArrow(start, direction, stemRadius, stemLength, tipRadius, tipLength, 16, natureType.Plain, edgeStyleType.None);

        /// <summary>A box from the origin to (width, depth, height), its 12 triangles facing out.</summary>
        public static Mesh CreateBox(double width, double depth, double height, natureType nature = natureType.Plain)
        {
            var pts = new List<Point3D>();
            for (int k = 0; k < 8; k++)
                pts.Add(new Point3D((k & 1) != 0 ? width : 0, (k & 2) != 0 ? depth : 0, (k & 4) != 0 ? height : 0));
            var quads = new[] { new[] { 0, 2, 3, 1 }, new[] { 4, 5, 7, 6 }, new[] { 0, 1, 5, 4 }, new[] { 2, 6, 7, 3 }, new[] { 0, 4, 6, 2 }, new[] { 1, 3, 7, 5 } };
            var tris = new List<IndexTriangle>();
            foreach (var q in quads)
            {
                tris.Add(new IndexTriangle(q[0], q[1], q[2]));
                tris.Add(new IndexTriangle(q[0], q[2], q[3]));
            }
            var m = new Mesh(nature, pts, tris);
            m.UpdateNormals();
            return m;
        }

        /// <summary>A cone (frustum) from the base at p1 with baseRadius to the top at p2 with topRadius (0: a tip), its ends closed.</summary>
        public static Mesh CreateCone(double baseRadius, double topRadius, Point3D p1, Point3D p2, int slices = 16, natureType nature = natureType.Plain)
        {
            var w = p2 - p1;
            double h = w.Length;
            w.Normalize();
            Across(w, out var u, out var v);
            var pts = new List<Point3D> { new Point3D(p1) };
            foreach (var (r, z) in new[] { (baseRadius, 0.0), (topRadius, h) })
                for (int j = 0; j < slices; j++)
                {
                    double th = 2 * Math.PI * j / slices;
                    pts.Add(p1 + u * (r * Math.Cos(th)) + v * (r * Math.Sin(th)) + w * z);
                }
            pts.Add(new Point3D(p2));
            int top = pts.Count - 1;
            Func<int, int, int> at = (ring, j) => 1 + ring * slices + (j % slices);
            var tris = new List<IndexTriangle>();
            for (int j = 0; j < slices; j++)
            {
                tris.Add(new IndexTriangle(0, at(0, j + 1), at(0, j)));
                tris.Add(new IndexTriangle(at(0, j), at(0, j + 1), at(1, j + 1)));
                tris.Add(new IndexTriangle(at(0, j), at(1, j + 1), at(1, j)));
                tris.Add(new IndexTriangle(at(1, j), at(1, j + 1), top));
            }
            var m = new Mesh(nature, pts, tris);
            m.UpdateNormals();
            return m;
        }

        /// <summary>A cone from the base at p1 to the top at p2, 16 slices, plain.</summary>
        public static Mesh CreateCone(double baseRadius, double topRadius, Point3D p1, Point3D p2) => CreateCone(baseRadius, topRadius, p1, p2, 16, natureType.Plain);

        /// <summary>A torus about the Z axis: the tube of minorRadius around the circle of majorRadius; slices around the tube, sides around the axis.</summary>
        public static Mesh CreateTorus(double majorRadius, double minorRadius, int slices, int sides, natureType nature = natureType.Plain)
        {
            var pts = new List<Point3D>();
            for (int i = 0; i < sides; i++)
            {
                double a = 2 * Math.PI * i / sides;
                for (int j = 0; j < slices; j++)
                {
                    double b = 2 * Math.PI * j / slices;
                    double r = majorRadius + minorRadius * Math.Cos(b);
                    pts.Add(new Point3D(r * Math.Cos(a), r * Math.Sin(a), minorRadius * Math.Sin(b)));
                }
            }
            var tris = new List<IndexTriangle>();
            Func<int, int, int> at = (i, j) => (i % sides) * slices + (j % slices);
            for (int i = 0; i < sides; i++)
                for (int j = 0; j < slices; j++)
                {
                    tris.Add(new IndexTriangle(at(i, j), at(i + 1, j), at(i + 1, j + 1)));
                    tris.Add(new IndexTriangle(at(i, j), at(i + 1, j + 1), at(i, j + 1)));
                }
            var m = new Mesh(nature, pts, tris);
            m.UpdateNormals();
            return m;
        }

        /// <summary>Adds the other mesh's vertices and triangles to this one; with weld, vertices at the same place become one.</summary>
        public void MergeWith(Mesh other, bool weld = false, bool updateNormals = true)
        {
            var pts = Vertices.ToList();
            var map = new int[other.Vertices.Length];
            for (int i = 0; i < other.Vertices.Length; i++)
            {
                int found = weld ? pts.FindIndex(p => p.DistanceTo(other.Vertices[i]) < 1e-9) : -1;
                if (found < 0) { found = pts.Count; pts.Add(new Point3D(other.Vertices[i])); }
                map[i] = found;
            }
            var tris = Triangles.ToList();
            tris.AddRange(other.Triangles.Select(t => new IndexTriangle(map[t.V1], map[t.V2], map[t.V3])));
            Vertices = pts.ToArray();
            Triangles = tris.ToArray();
            if (updateNormals) UpdateNormals();
        }

        /// <summary>Two unit vectors square to w and to each other.</summary>
        internal static void Across(Vector3D w, out Vector3D u, out Vector3D v)
        {
            u = Math.Abs(w.X) < 0.9 ? Vector3D.Cross(w, Vector3D.AxisX) : Vector3D.Cross(w, Vector3D.AxisY);
            u.Normalize();
            v = Vector3D.Cross(w, u);
        }

        /// <summary>
        /// The closed solid swept by the planar outlines (the first the outer one, the others holes) moved by the vector: the side walls
        /// and the two caps, each cap cut into triangles by the outer outline alone.
        /// </summary>
        internal static Mesh Extrude(IList<Point3D[]> outlines, Vector3D amount, natureType nature)
        {
            var pts = new List<Point3D>();
            var tris = new List<IndexTriangle>();
            foreach (var loop in outlines)
            {
                int n = loop.Length, o = pts.Count;
                pts.AddRange(loop.Select(p => new Point3D(p)));
                pts.AddRange(loop.Select(p => p + amount));
                for (int i = 0; i < n; i++)
                {
                    int a = o + i, b = o + (i + 1) % n;
                    tris.Add(new IndexTriangle(a, b, b + n));
                    tris.Add(new IndexTriangle(a, b + n, a + n));
                }
            }
            var outer = outlines[0];
            int count = outer.Length;
            foreach (var (a, b, c) in Brep.EarClipLoop(outer.ToList()))
            {
                tris.Add(new IndexTriangle(c, b, a));
                tris.Add(new IndexTriangle(a + count, b + count, c + count));
            }
            var m = new Mesh(nature, pts, tris);
            m.UpdateNormals();
            return m;
        }
    }
}
