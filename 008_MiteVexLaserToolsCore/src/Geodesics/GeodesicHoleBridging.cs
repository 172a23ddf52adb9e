using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.Core.Geodesics
{
    /// <summary>
    /// Closes the holes of a surface mesh so a distance field runs across them: every boundary loop
    /// inside the outer one (the longest), seen along the mean normal, gets a cap of rings shrunk
    /// towards its centroid, about one element apart, and a fan at the centre. A surface without a
    /// clear mean normal (a tube, a closed body) is left as it is.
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

            // Only a surface with a clear mean normal has holes inside an outer rim (a tube's two
            // rims are no holes); a loop is a hole when its centre lies inside the outer rim seen
            // along that normal.
            double area = mesh.Triangles.Sum(t => 0.5 * Vector3D.Cross(v[t.V2] - v[t.V1], v[t.V3] - v[t.V1]).Length);
            Vector3D normal = MeshSurfaceQuery.AreaNormal(mesh);
            if (normal.Length < 0.5 * area)
                return mesh;
            normal = normal * (1.0 / normal.Length);
            Vector3D ax = Math.Abs(normal.X) < 0.9 ? Vector3D.Cross(normal, new Vector3D(1, 0, 0)) : Vector3D.Cross(normal, new Vector3D(0, 1, 0));
            ax = ax * (1.0 / ax.Length);
            Vector3D ay = Vector3D.Cross(normal, ax);
            List<int> rim = loops[outer];
            Func<Point3D, bool> insideRim = p =>
            {
                double px = Vector3D.Dot(p - v[rim[0]], ax), py = Vector3D.Dot(p - v[rim[0]], ay);
                bool inside = false;
                for (int i = 0, j = rim.Count - 1; i < rim.Count; j = i++)
                {
                    double xi = Vector3D.Dot(v[rim[i]] - v[rim[0]], ax), yi = Vector3D.Dot(v[rim[i]] - v[rim[0]], ay);
                    double xj = Vector3D.Dot(v[rim[j]] - v[rim[0]], ax), yj = Vector3D.Dot(v[rim[j]] - v[rim[0]], ay);
                    if ((yi > py) != (yj > py) && px < (xj - xi) * (py - yi) / (yj - yi) + xi)
                        inside = !inside;
                }

                return inside;
            };

            var vertices = new List<Point3D>(v);
            var triangles = new List<IndexTriangle>(mesh.Triangles.Select(t => new IndexTriangle(t.V1, t.V2, t.V3)));
            double step = Math.Max(1e-3, elementSize);
            for (int h = 0; h < loops.Count; h++)
            {
                if (h == outer)
                    continue;
                List<int> loop = loops[h];
                var c = new Point3D(loop.Average(i => v[i].X), loop.Average(i => v[i].Y), loop.Average(i => v[i].Z));
                if (!insideRim(c))
                    continue;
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
