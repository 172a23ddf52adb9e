using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.Core.Geodesics
{
    /// <summary>
    /// Closes the holes of a surface mesh so a distance field runs across them: every boundary loop
    /// but the outer one (the longest) gets a cap of rings shrunk towards its centroid, about one
    /// element apart, and a fan at the centre.
    /// </summary>
    public static class GeodesicHoleBridging
    {
        /// <summary>
        /// The mesh with its holes capped, and the indices of the cap triangles. Without holes the
        /// mesh itself is returned and the set is empty.
        /// </summary>
        public static Mesh BridgeHoles(Mesh mesh, out HashSet<int> fillTriangles, double elementSize)
        {
            fillTriangles = new HashSet<int>();
            if (mesh == null || mesh.Vertices == null || mesh.Triangles == null || mesh.Triangles.Length == 0)
                return mesh;
            List<List<int>> loops = MeshSurfaceQuery.BoundaryLoops(mesh)
                .Where(l => l.Count >= 3).ToList();
            if (loops.Count < 2)
                return mesh;
            Point3D[] v = mesh.Vertices;
            Func<List<int>, double> length = l =>
            {
                double s = 0;
                for (int i = 0; i < l.Count; i++)
                    s += v[l[i]].DistanceTo(v[l[(i + 1) % l.Count]]);
                return s;
            };
            int outer = 0;
            for (int i = 1; i < loops.Count; i++)
                if (length(loops[i]) > length(loops[outer]))
                    outer = i;

            var vertices = new List<Point3D>(v);
            var triangles = new List<IndexTriangle>(mesh.Triangles.Select(t => new IndexTriangle(t.V1, t.V2, t.V3)));
            double step = Math.Max(1e-3, elementSize);
            for (int h = 0; h < loops.Count; h++)
            {
                if (h == outer)
                    continue;
                List<int> loop = loops[h];
                var c = new Point3D(loop.Average(i => v[i].X), loop.Average(i => v[i].Y), loop.Average(i => v[i].Z));
                double radius = loop.Average(i => v[i].DistanceTo(c));
                int rings = Math.Max(1, (int)Math.Ceiling(radius / step));
                // Ring r lies at (rings - r) / rings of the way from the centre to the rim.
                List<int> outerRing = loop;
                for (int r = 1; r < rings; r++)
                {
                    double f = (double)(rings - r) / rings;
                    var inner = new List<int>(loop.Count);
                    foreach (int i in loop)
                    {
                        inner.Add(vertices.Count);
                        vertices.Add(new Point3D(c.X + (v[i].X - c.X) * f, c.Y + (v[i].Y - c.Y) * f, c.Z + (v[i].Z - c.Z) * f));
                    }

                    // The rim runs a -> b in its triangle, so the cap runs it b -> a.
                    for (int i = 0; i < loop.Count; i++)
                    {
                        int j = (i + 1) % loop.Count;
                        fillTriangles.Add(triangles.Count);
                        triangles.Add(new IndexTriangle(outerRing[j], outerRing[i], inner[i]));
                        fillTriangles.Add(triangles.Count);
                        triangles.Add(new IndexTriangle(outerRing[j], inner[i], inner[j]));
                    }

                    outerRing = inner;
                }

                int centre = vertices.Count;
                vertices.Add(c);
                for (int i = 0; i < loop.Count; i++)
                {
                    int j = (i + 1) % loop.Count;
                    fillTriangles.Add(triangles.Count);
                    triangles.Add(new IndexTriangle(outerRing[j], outerRing[i], centre));
                }
            }

            return new Mesh(vertices, triangles);
        }
    }
}
