// Stand-in for devDept Eyeshot's Region.ConvertToMesh, as extension methods: the contours, sampled to polylines in the
// region's plane, the holes bridged into the outer loop, cut into triangles by ear clipping.
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public static class RegionMesh
    {
        /// <summary>As ConvertToMesh with a chordal error of 0.01 and a plain nature.</summary>
        public static Mesh ConvertToMesh(this Region region) => region.ConvertToMesh(0.01, Mesh.natureType.Plain);

        public static Mesh ConvertToMesh(this Region region, double chordalErr, Mesh.natureType nature)
            => region.ConvertToMesh(chordalErr, 0, nature, true);

        /// <summary>
        /// The solid the region sweeps when turned about the axis from startAngle by deltaAngle (radians), as a mesh: each
        /// contour's revolved surface, closed by the region itself at the start and end angles unless the turn is a full one.
        /// </summary>
        public static Mesh RevolveAsMesh(this Region region, double startAngle, double deltaAngle, Point3D axisStart, Point3D axisEnd, int slices, double chordalError, Mesh.natureType nature)
        {
            var parts = region.ContourList.Select(c => c.RevolveAsMesh(startAngle, deltaAngle, axisStart, axisEnd, slices, chordalError, nature)).ToList();
            if (Math.Abs(deltaAngle) < 2 * Math.PI - 1e-9)
            {
                var axis = axisEnd - axisStart;
                foreach (var angle in new[] { startAngle, startAngle + deltaAngle })
                {
                    var cap = region.ConvertToMesh(chordalError, nature);
                    cap.TransformBy(new Rotation(angle, axis, axisStart));
                    parts.Add(cap);
                }
            }
            var vertices = new List<Point3D>();
            var triangles = new List<IndexTriangle>();
            foreach (var part in parts)
            {
                int offset = vertices.Count;
                vertices.AddRange(part.Vertices);
                triangles.AddRange(part.Triangles.Select(t => new IndexTriangle(t.V1 + offset, t.V2 + offset, t.V3 + offset)));
            }
            return new Mesh(nature, vertices, triangles);
        }

        /// <summary>Triangles run counter-clockwise seen against the region plane's normal.</summary>
        public static Mesh ConvertToMesh(this Region region, double chordalErr, double angularTol, Mesh.natureType nature, bool weld)
        {
            var plane = region.Plane;
            var loops = new List<List<Point2D>>();
            foreach (var c in region.ContourList)
            {
                var pts = c.ConvertToLinearPath(chordalErr > 0 ? chordalErr : 0.01).Vertices.Select(v => plane.Project(v)).ToList();
                if (pts.Count > 1 && pts[0].DistanceTo(pts[pts.Count - 1]) < 1e-9) pts.RemoveAt(pts.Count - 1);
                if (pts.Count >= 3) loops.Add(pts);
            }
            if (loops.Count == 0)
                return new Mesh(nature, new Point3D[0], new IndexTriangle[0]);
            loops = loops.OrderByDescending(l => Math.Abs(Area(l))).ToList();
            var outer = loops[0];
            if (Area(outer) < 0) outer.Reverse();
            var holes = loops.Skip(1).Select(h => { if (Area(h) > 0) h.Reverse(); return h; }).OrderByDescending(h => h.Max(p => p.X)).ToList();
            var poly = new List<Point2D>(outer);
            foreach (var h in holes)
                poly = Bridge(poly, h, holes);

            var vertices = poly.Select(p => plane.PointAt(p)).ToList();
            var triangles = EarClip(poly).Select(t => (IndexTriangle)new IndexTriangle(t.Item1, t.Item2, t.Item3)).ToList();
            return new Mesh(nature, vertices, triangles);
        }

        static double Area(List<Point2D> p)
        {
            double a = 0;
            for (int i = 0, j = p.Count - 1; i < p.Count; j = i++)
                a += p[j].X * p[i].Y - p[i].X * p[j].Y;
            return a * 0.5;
        }

        static double Cross(Point2D o, Point2D a, Point2D b) => (a.X - o.X) * (b.Y - o.Y) - (a.Y - o.Y) * (b.X - o.X);

        static bool Crosses(Point2D a, Point2D b, Point2D c, Point2D d)
        {
            double d1 = Cross(a, b, c), d2 = Cross(a, b, d), d3 = Cross(c, d, a), d4 = Cross(c, d, b);
            return d1 * d2 < 0 && d3 * d4 < 0;
        }

        static bool Visible(Point2D a, Point2D b, List<Point2D> poly, List<List<Point2D>> holes)
        {
            foreach (var loop in holes.Prepend(poly))
                for (int i = 0; i < loop.Count; i++)
                    if (Crosses(a, b, loop[i], loop[(i + 1) % loop.Count])) return false;
            return true;
        }

        /// <summary>Joins the hole into the loop by a cut from the hole's rightmost vertex to the nearest loop vertex it sees.</summary>
        static List<Point2D> Bridge(List<Point2D> poly, List<Point2D> hole, List<List<Point2D>> holes)
        {
            int hi = 0;
            for (int i = 1; i < hole.Count; i++) if (hole[i].X > hole[hi].X) hi = i;
            var h = hole[hi];
            int best = -1;
            double bestD = double.MaxValue;
            for (int i = 0; i < poly.Count; i++)
            {
                double d = poly[i].DistanceTo(h);
                if (d < bestD && Visible(h, poly[i], poly, holes)) { bestD = d; best = i; }
            }
            if (best < 0) best = 0;
            var result = new List<Point2D>();
            result.AddRange(poly.Take(best + 1));
            for (int k = 0; k <= hole.Count; k++) result.Add(hole[(hi + k) % hole.Count]);
            result.Add(poly[best]);
            result.AddRange(poly.Skip(best + 1));
            return result;
        }

        static IEnumerable<(int, int, int)> EarClip(List<Point2D> p)
        {
            var idx = Enumerable.Range(0, p.Count).ToList();
            int guard = p.Count * p.Count + 10;
            while (idx.Count > 3 && guard-- > 0)
            {
                bool cut = false;
                for (int k = 0; k < idx.Count; k++)
                {
                    int a = idx[(k + idx.Count - 1) % idx.Count], b = idx[k], c = idx[(k + 1) % idx.Count];
                    if (Cross(p[a], p[b], p[c]) <= 1e-14) continue;
                    bool inside = false;
                    foreach (int o in idx)
                    {
                        if (o == a || o == b || o == c) continue;
                        var q = p[o];
                        if ((q.X == p[a].X && q.Y == p[a].Y) || (q.X == p[b].X && q.Y == p[b].Y) || (q.X == p[c].X && q.Y == p[c].Y)) continue;
                        if (Cross(p[a], p[b], q) >= 0 && Cross(p[b], p[c], q) >= 0 && Cross(p[c], p[a], q) >= 0) { inside = true; break; }
                    }
                    if (inside) continue;
                    yield return (a, b, c);
                    idx.RemoveAt(k);
                    cut = true;
                    break;
                }
                if (!cut) break;
            }
            if (idx.Count == 3 && Cross(p[idx[0]], p[idx[1]], p[idx[2]]) > 0)
                yield return (idx[0], idx[1], idx[2]);
        }
    }
}
