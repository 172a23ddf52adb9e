using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.Core.Geodesics
{
    /// <summary>
    /// Ties base curves (polylines lying on a surface) to the vertices of its triangle mesh: the
    /// seed band a geodesic distance field is marched from, the nearest vertex of a point, and the
    /// plain distance of a point to the curves.
    /// </summary>
    public static class GeodesicFromCurve
    {
        /// <summary>
        /// Seed band of the curves on the mesh: vertex index -> straight distance of the vertex to the
        /// nearest curve. Width 1 is the corners of every triangle the curves run through (a curve is
        /// on a triangle when it passes within one mean edge length of it); each further unit of
        /// <paramref name="width"/> adds one ring of neighbouring vertices. Empty when no curve lies on
        /// the mesh.
        /// </summary>
        public static Dictionary<int, double> BuildCurveSeedBand(Mesh mesh, List<Point3D[]> curves, int width)
        {
            var band = new Dictionary<int, double>();
            if (mesh == null || mesh.Vertices == null || mesh.Triangles == null || mesh.Vertices.Length == 0 || mesh.Triangles.Length == 0 || curves == null)
            {
                return band;
            }

            Point3D[] vertices = mesh.Vertices;
            IndexTriangle[] triangles = mesh.Triangles;
            double meanEdge = MeanEdgeLength(mesh);
            if (meanEdge <= 0)
            {
                return band;
            }

            // Triangles are binned by their bounding boxes in cells of two mean edges.
            double cell = 2.0 * meanEdge;
            var grid = new Dictionary<(int, int, int), List<int>>();
            for (int t = 0; t < triangles.Length; t++)
            {
                Point3D p0 = vertices[triangles[t].V1], p1 = vertices[triangles[t].V2], p2 = vertices[triangles[t].V3];
                int x0 = Cell(Math.Min(p0.X, Math.Min(p1.X, p2.X)), cell), x1 = Cell(Math.Max(p0.X, Math.Max(p1.X, p2.X)), cell);
                int y0 = Cell(Math.Min(p0.Y, Math.Min(p1.Y, p2.Y)), cell), y1 = Cell(Math.Max(p0.Y, Math.Max(p1.Y, p2.Y)), cell);
                int z0 = Cell(Math.Min(p0.Z, Math.Min(p1.Z, p2.Z)), cell), z1 = Cell(Math.Max(p0.Z, Math.Max(p1.Z, p2.Z)), cell);
                for (int i = x0; i <= x1; i++)
                {
                    for (int j = y0; j <= y1; j++)
                    {
                        for (int k = z0; k <= z1; k++)
                        {
                            List<int> list;
                            if (!grid.TryGetValue((i, j, k), out list))
                            {
                                list = new List<int>();
                                grid[(i, j, k)] = list;
                            }

                            list.Add(t);
                        }
                    }
                }
            }

            // Nearest segment of each band vertex (curve, first point index), for the outer rings.
            var nearest = new Dictionary<int, (int, int)>();
            double tol = meanEdge;
            double step = 0.5 * meanEdge;
            var candidates = new HashSet<int>();
            for (int ci = 0; ci < curves.Count; ci++)
            {
                Point3D[] c = curves[ci];
                if (c == null || c.Length == 0)
                {
                    continue;
                }

                int segments = Math.Max(1, c.Length - 1);
                for (int si = 0; si < segments; si++)
                {
                    Point3D a = c[si];
                    Point3D b = c.Length > 1 ? c[si + 1] : c[si];
                    if (a == null || b == null)
                    {
                        continue;
                    }

                    // Samples at most half an edge apart, so no triangle the segment crosses is missed.
                    int samples = Math.Max(1, (int)Math.Ceiling(a.DistanceTo(b) / step));
                    for (int s = 0; s <= samples; s++)
                    {
                        double f = s / (double)samples;
                        var p = new Point3D(a.X + (b.X - a.X) * f, a.Y + (b.Y - a.Y) * f, a.Z + (b.Z - a.Z) * f);
                        candidates.Clear();
                        int px0 = Cell(p.X - tol, cell), px1 = Cell(p.X + tol, cell);
                        int py0 = Cell(p.Y - tol, cell), py1 = Cell(p.Y + tol, cell);
                        int pz0 = Cell(p.Z - tol, cell), pz1 = Cell(p.Z + tol, cell);
                        for (int i = px0; i <= px1; i++)
                        {
                            for (int j = py0; j <= py1; j++)
                            {
                                for (int k = pz0; k <= pz1; k++)
                                {
                                    List<int> list;
                                    if (grid.TryGetValue((i, j, k), out list))
                                    {
                                        candidates.UnionWith(list);
                                    }
                                }
                            }
                        }

                        // The nearest triangle, and those as near within a hundredth of an edge (a
                        // curve running along a mesh edge lies on the triangles of both sides).
                        double best = double.MaxValue;
                        var dists = new List<KeyValuePair<int, double>>();
                        foreach (int t in candidates)
                        {
                            double d = PointTriangleDistance(p, vertices[triangles[t].V1], vertices[triangles[t].V2], vertices[triangles[t].V3]);
                            if (d <= tol)
                            {
                                dists.Add(new KeyValuePair<int, double>(t, d));
                                best = Math.Min(best, d);
                            }
                        }

                        foreach (var td in dists)
                        {
                            if (td.Value > best + 0.01 * meanEdge)
                            {
                                continue;
                            }

                            for (int k = 0; k < 3; k++)
                            {
                                int v = triangles[td.Key][k];
                                double d = PointSegmentDistance(vertices[v], a, b);
                                double old;
                                if (!band.TryGetValue(v, out old) || d < old)
                                {
                                    band[v] = d;
                                    nearest[v] = (ci, si);
                                }
                            }
                        }
                    }
                }
            }

            if (band.Count == 0 || width <= 1)
            {
                return band;
            }

            // Further rings: each new vertex is measured against the nearest segments of its band
            // neighbours.
            List<int>[] vertexTriangles = VertexTriangles(mesh);
            var ring = new List<int>(band.Keys);
            for (int r = 1; r < width && ring.Count > 0; r++)
            {
                var next = new Dictionary<int, (double, (int, int))>();
                foreach (int u in ring)
                {
                    (int, int) seg = nearest[u];
                    Point3D[] c = curves[seg.Item1];
                    Point3D a = c[seg.Item2];
                    Point3D b = c.Length > 1 ? c[seg.Item2 + 1] : a;
                    foreach (int t in vertexTriangles[u])
                    {
                        for (int k = 0; k < 3; k++)
                        {
                            int w = triangles[t][k];
                            if (band.ContainsKey(w))
                            {
                                continue;
                            }

                            double d = PointSegmentDistance(vertices[w], a, b);
                            (double, (int, int)) old;
                            if (!next.TryGetValue(w, out old) || d < old.Item1)
                            {
                                next[w] = (d, seg);
                            }
                        }
                    }
                }

                ring = new List<int>(next.Keys);
                foreach (var kv in next)
                {
                    band[kv.Key] = kv.Value.Item1;
                    nearest[kv.Key] = kv.Value.Item2;
                }
            }

            return band;
        }

        /// <summary>Index of the mesh vertex nearest to the point; -1 for a mesh without vertices.</summary>
        public static int NearestVertex(Mesh mesh, Point3D p)
        {
            if (mesh == null || mesh.Vertices == null || p == null)
            {
                return -1;
            }

            int best = -1;
            double bestD = double.MaxValue;
            Point3D[] vertices = mesh.Vertices;
            for (int i = 0; i < vertices.Length; i++)
            {
                Point3D v = vertices[i];
                if (v == null)
                {
                    continue;
                }

                double dx = v.X - p.X, dy = v.Y - p.Y, dz = v.Z - p.Z;
                double d = dx * dx + dy * dy + dz * dz;
                if (d < bestD)
                {
                    bestD = d;
                    best = i;
                }
            }

            return best;
        }

        /// <summary>
        /// Straight distance of the point to the nearest of the polylines (a one-point curve counts as
        /// that point); double.MaxValue when there is no curve.
        /// </summary>
        public static double MinDistanceToCurves(Point3D p, List<Point3D[]> curves)
        {
            double best = double.MaxValue;
            if (p == null || curves == null)
            {
                return best;
            }

            foreach (Point3D[] c in curves)
            {
                if (c == null || c.Length == 0)
                {
                    continue;
                }

                if (c.Length == 1)
                {
                    best = Math.Min(best, p.DistanceTo(c[0]));
                    continue;
                }

                for (int i = 0; i + 1 < c.Length; i++)
                {
                    best = Math.Min(best, PointSegmentDistance(p, c[i], c[i + 1]));
                }
            }

            return best;
        }

        /// <summary>Triangles round each vertex (null for a vertex no triangle uses).</summary>
        internal static List<int>[] VertexTriangles(Mesh mesh)
        {
            var result = new List<int>[mesh.Vertices.Length];
            for (int t = 0; t < mesh.Triangles.Length; t++)
            {
                IndexTriangle tri = mesh.Triangles[t];
                for (int k = 0; k < 3; k++)
                {
                    int v = tri[k];
                    if (result[v] == null)
                    {
                        result[v] = new List<int>(6);
                    }

                    result[v].Add(t);
                }
            }

            return result;
        }

        internal static double MeanEdgeLength(Mesh mesh)
        {
            double sum = 0;
            int count = 0;
            foreach (IndexTriangle tri in mesh.Triangles)
            {
                Point3D a = mesh.Vertices[tri.V1], b = mesh.Vertices[tri.V2], c = mesh.Vertices[tri.V3];
                sum += a.DistanceTo(b) + b.DistanceTo(c) + c.DistanceTo(a);
                count += 3;
            }

            return count > 0 ? sum / count : 0.0;
        }

        private static int Cell(double x, double size) => (int)Math.Floor(x / size);

        internal static double PointSegmentDistance(Point3D p, Point3D a, Point3D b)
        {
            double ex = b.X - a.X, ey = b.Y - a.Y, ez = b.Z - a.Z;
            double len2 = ex * ex + ey * ey + ez * ez;
            double t = len2 > 0 ? ((p.X - a.X) * ex + (p.Y - a.Y) * ey + (p.Z - a.Z) * ez) / len2 : 0.0;
            t = Math.Max(0.0, Math.Min(1.0, t));
            double dx = a.X + ex * t - p.X, dy = a.Y + ey * t - p.Y, dz = a.Z + ez * t - p.Z;
            return Math.Sqrt(dx * dx + dy * dy + dz * dz);
        }

        /// <summary>Distance of p to the closest point of triangle abc (regions of its vertices, edges and face).</summary>
        internal static double PointTriangleDistance(Point3D p, Point3D a, Point3D b, Point3D c)
        {
            Vector3D ab = b - a, ac = c - a, ap = p - a;
            double d1 = Vector3D.Dot(ab, ap), d2 = Vector3D.Dot(ac, ap);
            if (d1 <= 0 && d2 <= 0)
            {
                return p.DistanceTo(a);
            }

            Vector3D bp = p - b;
            double d3 = Vector3D.Dot(ab, bp), d4 = Vector3D.Dot(ac, bp);
            if (d3 >= 0 && d4 <= d3)
            {
                return p.DistanceTo(b);
            }

            double vc = d1 * d4 - d3 * d2;
            if (vc <= 0 && d1 >= 0 && d3 <= 0)
            {
                return PointSegmentDistance(p, a, b);
            }

            Vector3D cp = p - c;
            double d5 = Vector3D.Dot(ab, cp), d6 = Vector3D.Dot(ac, cp);
            if (d6 >= 0 && d5 <= d6)
            {
                return p.DistanceTo(c);
            }

            double vb = d5 * d2 - d1 * d6;
            if (vb <= 0 && d2 >= 0 && d6 <= 0)
            {
                return PointSegmentDistance(p, a, c);
            }

            double va = d3 * d6 - d5 * d4;
            if (va <= 0 && (d4 - d3) >= 0 && (d5 - d6) >= 0)
            {
                return PointSegmentDistance(p, b, c);
            }

            double denom = va + vb + vc;
            if (Math.Abs(denom) < 1e-300)
            {
                return Math.Min(PointSegmentDistance(p, a, b), Math.Min(PointSegmentDistance(p, a, c), PointSegmentDistance(p, b, c)));
            }

            double v = vb / denom, w = vc / denom;
            var q = new Point3D(a.X + ab.X * v + ac.X * w, a.Y + ab.Y * v + ac.Y * w, a.Z + ab.Z * v + ac.Z * w);
            return p.DistanceTo(q);
        }
    }
}
