using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.Core.Geodesics
{
    /// <summary>
    /// Medial axis of a surface region on its mesh: the distance from the boundary curves is
    /// marched over the mesh (the clearance), each vertex carries its nearest boundary point along;
    /// a vertex is medial where an edge neighbour's nearest boundary point lies in a direction at
    /// least the separation angle away from its own and the two points lie far apart. The medial vertices are joined along mesh
    /// edges; each connected piece gives its longest run as a branch.
    /// </summary>
    public static class GeodesicMedialAxisService
    {
        public static GeodesicMedialAxisResult Compute(Mesh mesh, List<Point3D[]> boundary, GeodesicMedialAxisParameters parameters)
        {
            var result = new GeodesicMedialAxisResult();
            var p = parameters ?? new GeodesicMedialAxisParameters();
            if (mesh == null || mesh.Vertices == null || mesh.Triangles == null || mesh.Triangles.Length == 0)
            {
                result.Warnings.Add("no surface mesh");
                return result;
            }

            Point3D[] v = mesh.Vertices;
            Dictionary<int, double> band = GeodesicFromCurve.BuildCurveSeedBand(mesh, boundary, 1);
            if (band.Count == 0)
            {
                result.Warnings.Add("the boundary curves do not lie on the surface");
                return result;
            }

            double[] clearance = FastMarchingGeodesics.DistanceFieldFromBand(mesh, band);
            double meanEdge = GeodesicFromCurve.MeanEdgeLength(mesh);
            List<int>[] vertexTriangles = GeodesicFromCurve.VertexTriangles(mesh);

            // Nearest boundary point of every vertex: exact on the band, handed on in order of
            // clearance to the neighbours it is nearer to.
            var foot = new Point3D[v.Length];
            foreach (int b in band.Keys)
                foot[b] = NearestOnCurves(v[b], boundary);
            foreach (int i in Enumerable.Range(0, v.Length).Where(i => !double.IsInfinity(clearance[i])).OrderBy(i => clearance[i]))
            {
                if (foot[i] == null || vertexTriangles[i] == null)
                    continue;
                foreach (int t in vertexTriangles[i])
                    for (int k = 0; k < 3; k++)
                    {
                        int w = mesh.Triangles[t][k];
                        if (band.ContainsKey(w) || w == i)
                            continue;
                        if (foot[w] == null || v[w].DistanceTo(foot[i]) < v[w].DistanceTo(foot[w]))
                            foot[w] = foot[i];
                    }
            }

            // The region: every reached vertex, or the side of the first boundary curve asked for.
            Vector3D normal = MeshSurfaceQuery.AreaNormal(mesh);
            var inRegion = new bool[v.Length];
            for (int i = 0; i < v.Length; i++)
                inRegion[i] = !double.IsInfinity(clearance[i]) && foot[i] != null
                    && (p.Side == MedialRegionSide.Auto || SideOf(v[i], boundary, normal) == p.Side);
            result.MaxInscribedRadius = Enumerable.Range(0, v.Length).Where(i => inRegion[i]).Select(i => clearance[i]).DefaultIfEmpty(0.0).Max();

            // Medial vertices.
            double cosLimit = Math.Cos(p.SeparationAngleDeg * Math.PI / 180.0);
            double minClearance = Math.Max(p.MinInscribedRadius, meanEdge);
            var medial = new HashSet<int>();
            foreach (IndexTriangle t in mesh.Triangles)
                for (int k = 0; k < 3; k++)
                {
                    int a = t[k], b = t[(k + 1) % 3];
                    if (!inRegion[a] || !inRegion[b])
                        continue;
                    int keep = clearance[a] >= clearance[b] ? a : b;
                    if (clearance[keep] < minClearance || medial.Contains(keep))
                        continue;
                    Vector3D da = foot[a] - v[keep], db = foot[b] - v[keep];
                    if (da.Length < 1e-12 || db.Length < 1e-12)
                        continue;
                    // The nearest boundary points must also jump: farther apart than twice the step
                    // between the two vertices (neighbours on one side of the axis see neighbouring
                    // points of the boundary).
                    if (Vector3D.Dot(da, db) / (da.Length * db.Length) <= cosLimit && foot[a].DistanceTo(foot[b]) > 2.0 * v[a].DistanceTo(v[b]))
                        medial.Add(keep);
                }

            result.Diagnostics.Add(string.Format(CultureInfo.InvariantCulture,
                "MESH vertices={0} triangles={1} meanEdge={2:F4}  BAND={3}  REGION={4}  MEDIAL vertices={5}  maxInscribedRadius={6:F4}",
                v.Length, mesh.Triangles.Length, meanEdge, band.Count, inRegion.Count(x => x), medial.Count, result.MaxInscribedRadius));
            if (medial.Count < 2)
            {
                result.Warnings.Add("no medial points: the region is narrower than the mesh resolves or the separation angle is too large");
                return result;
            }

            // Medial graph along mesh edges; each piece's longest run (the farthest pair of its points).
            var adjacency = medial.ToDictionary(i => i, i => new HashSet<int>());
            foreach (IndexTriangle t in mesh.Triangles)
                for (int k = 0; k < 3; k++)
                {
                    int a = t[k], b = t[(k + 1) % 3];
                    if (medial.Contains(a) && medial.Contains(b))
                    {
                        adjacency[a].Add(b);
                        adjacency[b].Add(a);
                    }
                }

            var seen = new HashSet<int>();
            var branches = new List<MedialBranch>();
            foreach (int start in medial)
            {
                if (seen.Contains(start))
                    continue;
                Dictionary<int, int> previous;
                Dictionary<int, double> length = Walk(start, adjacency, v, out previous);
                seen.UnionWith(length.Keys);
                int far = length.OrderByDescending(kv => kv.Value).First().Key;
                length = Walk(far, adjacency, v, out previous);
                int other = length.OrderByDescending(kv => kv.Value).First().Key;
                var run = new List<int> { other };
                while (run[run.Count - 1] != far)
                    run.Add(previous[run[run.Count - 1]]);
                if (run.Count < 2)
                    continue;
                var pts = run.Select(i => new Point3D(v[i].X, v[i].Y, v[i].Z)).ToArray();
                Smooth(pts, p.SmoothIterations);
                var branch = new MedialBranch { Points = pts, Clearance = run.Select(i => clearance[i]).ToArray() };
                if (p.MinBranchLength > 0 && branch.Length() < p.MinBranchLength)
                    continue;
                branches.Add(branch);
            }

            branches = branches.OrderByDescending(b => b.Length()).ToList();
            if (p.LongestPathOnly && branches.Count > 1)
                branches = branches.Take(1).ToList();
            result.Branches.AddRange(branches);
            if (result.Branches.Count == 0)
                result.Warnings.Add("every medial branch is shorter than the minimum branch length");
            return result;
        }

        /// <summary>Shortest lengths along the graph from start (Dijkstra) and the step each vertex was reached from.</summary>
        private static Dictionary<int, double> Walk(int start, Dictionary<int, HashSet<int>> adjacency, Point3D[] v, out Dictionary<int, int> previous)
        {
            var length = new Dictionary<int, double> { [start] = 0.0 };
            previous = new Dictionary<int, int>();
            var queue = new SortedSet<(double, int)> { (0.0, start) };
            while (queue.Count > 0)
            {
                var head = queue.Min;
                queue.Remove(head);
                foreach (int n in adjacency[head.Item2])
                {
                    double d = head.Item1 + v[head.Item2].DistanceTo(v[n]);
                    double old;
                    if (length.TryGetValue(n, out old) && old <= d)
                        continue;
                    if (length.ContainsKey(n))
                        queue.Remove((old, n));
                    length[n] = d;
                    previous[n] = head.Item2;
                    queue.Add((d, n));
                }
            }

            return length;
        }

        /// <summary>Neighbour-average passes; the ends stay.</summary>
        private static void Smooth(Point3D[] pts, int iterations)
        {
            for (int it = 0; it < iterations; it++)
            {
                var copy = pts.Select(q => new Point3D(q.X, q.Y, q.Z)).ToArray();
                for (int i = 1; i + 1 < pts.Length; i++)
                    pts[i] = new Point3D(0.25 * copy[i - 1].X + 0.5 * copy[i].X + 0.25 * copy[i + 1].X,
                        0.25 * copy[i - 1].Y + 0.5 * copy[i].Y + 0.25 * copy[i + 1].Y,
                        0.25 * copy[i - 1].Z + 0.5 * copy[i].Z + 0.25 * copy[i + 1].Z);
            }
        }

        private static Point3D NearestOnCurves(Point3D p, List<Point3D[]> curves)
        {
            Point3D best = null;
            double bestD = double.MaxValue;
            foreach (Point3D[] c in curves)
            {
                if (c == null)
                    continue;
                for (int i = 0; i < c.Length; i++)
                {
                    Point3D a = c[i], b = i + 1 < c.Length ? c[i + 1] : c[i];
                    Vector3D e = b - a;
                    double len2 = e.LengthSquared;
                    double t = len2 > 0 ? Math.Max(0, Math.Min(1, Vector3D.Dot(p - a, e) / len2)) : 0;
                    Point3D q = a + e * t;
                    double d = q.DistanceTo(p);
                    if (d < bestD)
                    {
                        bestD = d;
                        best = q;
                    }
                }
            }

            return best;
        }

        /// <summary>Left or right of the first boundary curve at its nearest segment, seen along the mean normal.</summary>
        private static MedialRegionSide SideOf(Point3D p, List<Point3D[]> curves, Vector3D normal)
        {
            Point3D[] c = curves.FirstOrDefault(x => x != null && x.Length >= 2);
            if (c == null)
                return MedialRegionSide.Auto;
            int best = 0;
            double bestD = double.MaxValue;
            for (int i = 0; i + 1 < c.Length; i++)
            {
                double d = GeodesicFromCurve.PointSegmentDistance(p, c[i], c[i + 1]);
                if (d < bestD)
                {
                    bestD = d;
                    best = i;
                }
            }

            return Vector3D.Dot(Vector3D.Cross(c[best + 1] - c[best], p - c[best]), normal) >= 0 ? MedialRegionSide.Left : MedialRegionSide.Right;
        }
    }
}
