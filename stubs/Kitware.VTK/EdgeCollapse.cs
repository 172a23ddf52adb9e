// Helper of the VTK stand-in (not a VTK type): mesh decimation by edge collapse, cheapest edge first by the quadric error of the planes around its ends; a collapse that would flip a triangle is skipped.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Kitware.VTK
{
    internal static class EdgeCollapse
    {
        // targetReduction: the fraction of triangles to remove; keepBoundary: edges touching a boundary vertex are not collapsed.
        public static vtkPolyData Run(vtkPolyData pd, double targetReduction, bool keepBoundary)
        {
            if (pd == null)
                return new vtkPolyData();
            var pts = PolyDataUtil.ReadPoints(pd).Select(p => (double[])p.Clone()).ToArray();
            var tris = PolyDataUtil.ReadTriangles(pd).Select(t => (int[])t.Clone()).ToList();
            int target = (int)Math.Round(tris.Count * (1.0 - Math.Max(0.0, Math.Min(1.0, targetReduction))));

            var alive = Enumerable.Repeat(true, tris.Count).ToArray();
            int aliveCount = tris.Count;
            var vertTris = new List<HashSet<int>>();
            for (int i = 0; i < pts.Length; i++)
                vertTris.Add(new HashSet<int>());
            var quadric = new double[pts.Length][];
            for (int i = 0; i < pts.Length; i++)
                quadric[i] = new double[10];
            for (int f = 0; f < tris.Count; f++)
            {
                var plane = Plane(pts, tris[f]);
                foreach (int v in tris[f])
                {
                    vertTris[v].Add(f);
                    if (plane != null)
                        AddPlane(quadric[v], plane);
                }
            }

            var boundary = new HashSet<int>();
            if (keepBoundary)
            {
                var uses = new Dictionary<(int, int), int>();
                foreach (var t in tris)
                    for (int k = 0; k < 3; k++)
                    {
                        var key = Key(t[k], t[(k + 1) % 3]);
                        uses[key] = uses.TryGetValue(key, out int c) ? c + 1 : 1;
                    }
                foreach (var kv in uses)
                    if (kv.Value == 1) { boundary.Add(kv.Key.Item1); boundary.Add(kv.Key.Item2); }
            }

            var heap = new SortedSet<(double cost, int a, int b)>();
            var edges = new HashSet<(int, int)>();
            foreach (var t in tris)
                for (int k = 0; k < 3; k++)
                    edges.Add(Key(t[k], t[(k + 1) % 3]));
            foreach (var e in edges)
                heap.Add((Cost(pts, quadric, e.Item1, e.Item2, out _), e.Item1, e.Item2));

            while (aliveCount > target && heap.Count > 0)
            {
                var top = heap.Min;
                heap.Remove(top);
                int a = top.a, b = top.b;
                if (vertTris[a].Count == 0 || vertTris[b].Count == 0 || !vertTris[a].Overlaps(vertTris[b]))
                    continue;
                if (keepBoundary && (boundary.Contains(a) || boundary.Contains(b)))
                    continue;
                double cost = Cost(pts, quadric, a, b, out var pos);
                if (cost > top.cost + 1e-12)
                {
                    heap.Add((cost, a, b));
                    continue;
                }
                if (Flips(pts, tris, vertTris, alive, a, b, pos) || Flips(pts, tris, vertTris, alive, b, a, pos))
                    continue;

                // b goes into a, at pos.
                foreach (int f in vertTris[b].ToList())
                {
                    var t = tris[f];
                    if (t.Contains(a))
                    {
                        alive[f] = false;
                        aliveCount--;
                        foreach (int v in t)
                            vertTris[v].Remove(f);
                    }
                    else
                    {
                        for (int k = 0; k < 3; k++)
                            if (t[k] == b)
                                t[k] = a;
                        vertTris[a].Add(f);
                    }
                }
                vertTris[b].Clear();
                pts[a] = pos;
                for (int i = 0; i < 10; i++)
                    quadric[a][i] += quadric[b][i];
                foreach (int f in vertTris[a])
                    foreach (int v in tris[f])
                        if (v != a)
                        {
                            var key = Key(a, v);
                            heap.Add((Cost(pts, quadric, key.Item1, key.Item2, out _), key.Item1, key.Item2));
                        }
            }

            var index = new Dictionary<int, int>();
            var outPts = new List<double[]>();
            var outTris = new List<int[]>();
            for (int f = 0; f < tris.Count; f++)
            {
                if (!alive[f])
                    continue;
                var ids = new int[3];
                for (int k = 0; k < 3; k++)
                {
                    int v = tris[f][k];
                    if (!index.TryGetValue(v, out int id))
                    {
                        id = outPts.Count;
                        index[v] = id;
                        outPts.Add(pts[v]);
                    }
                    ids[k] = id;
                }
                outTris.Add(ids);
            }
            return PolyDataUtil.MakePolyData(outPts, outTris);
        }

        private static (int, int) Key(int a, int b) { return a < b ? (a, b) : (b, a); }

        private static double[] Plane(double[][] p, int[] t)
        {
            var n = PolyDataUtil.Cross(PolyDataUtil.Sub(p[t[1]], p[t[0]]), PolyDataUtil.Sub(p[t[2]], p[t[0]]));
            double len = Math.Sqrt(PolyDataUtil.Dot(n, n));
            if (len == 0)
                return null;
            n = new[] { n[0] / len, n[1] / len, n[2] / len };
            return new[] { n[0], n[1], n[2], -PolyDataUtil.Dot(n, p[t[0]]) };
        }

        // The symmetric 4x4 matrix pp^T, stored as its upper triangle.
        private static void AddPlane(double[] q, double[] p)
        {
            q[0] += p[0] * p[0]; q[1] += p[0] * p[1]; q[2] += p[0] * p[2]; q[3] += p[0] * p[3];
            q[4] += p[1] * p[1]; q[5] += p[1] * p[2]; q[6] += p[1] * p[3];
            q[7] += p[2] * p[2]; q[8] += p[2] * p[3];
            q[9] += p[3] * p[3];
        }

        private static double Error(double[] q, double[] v)
        {
            double x = v[0], y = v[1], z = v[2];
            return q[0] * x * x + 2 * q[1] * x * y + 2 * q[2] * x * z + 2 * q[3] * x
                 + q[4] * y * y + 2 * q[5] * y * z + 2 * q[6] * y
                 + q[7] * z * z + 2 * q[8] * z + q[9];
        }

        // The least error of the two ends and their midpoint, under the sum of both ends' quadrics.
        private static double Cost(double[][] pts, double[][] quadric, int a, int b, out double[] pos)
        {
            var q = new double[10];
            for (int i = 0; i < 10; i++)
                q[i] = quadric[a][i] + quadric[b][i];
            var mid = new[] { (pts[a][0] + pts[b][0]) / 2, (pts[a][1] + pts[b][1]) / 2, (pts[a][2] + pts[b][2]) / 2 };
            pos = pts[a];
            double best = Error(q, pts[a]);
            double eb = Error(q, pts[b]);
            if (eb < best) { best = eb; pos = pts[b]; }
            double em = Error(q, mid);
            if (em < best) { best = em; pos = mid; }
            pos = (double[])pos.Clone();
            return Math.Max(0.0, best);
        }

        // True when moving v to pos turns one of v's triangles that does not hold other around.
        private static bool Flips(double[][] pts, List<int[]> tris, List<HashSet<int>> vertTris, bool[] alive, int v, int other, double[] pos)
        {
            foreach (int f in vertTris[v])
            {
                var t = tris[f];
                if (!alive[f] || t.Contains(other))
                    continue;
                var before = PolyDataUtil.Cross(PolyDataUtil.Sub(pts[t[1]], pts[t[0]]), PolyDataUtil.Sub(pts[t[2]], pts[t[0]]));
                var moved = t.Select(i => i == v ? pos : pts[i]).ToArray();
                var after = PolyDataUtil.Cross(PolyDataUtil.Sub(moved[1], moved[0]), PolyDataUtil.Sub(moved[2], moved[0]));
                if (PolyDataUtil.Dot(before, after) <= 0)
                    return true;
            }
            return false;
        }
    }
}
