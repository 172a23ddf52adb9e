// Helper of the VTK stand-in (not a VTK type): vertex clustering on a regular grid over the mesh's bounds; each bin's vertices become one point and triangles that collapse are dropped.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Kitware.VTK
{
    internal static class GridClustering
    {
        // useMean: the bin's point is the mean of its vertices; otherwise the first input vertex in the bin.
        public static vtkPolyData Run(vtkPolyData pd, int nx, int ny, int nz, bool useMean)
        {
            if (pd == null)
                return new vtkPolyData();
            var points = PolyDataUtil.ReadPoints(pd);
            var tris = PolyDataUtil.ReadTriangles(pd);
            if (points.Length == 0)
                return new vtkPolyData();
            var min = new double[3];
            var max = new double[3];
            for (int a = 0; a < 3; a++)
            {
                min[a] = points.Min(p => p[a]);
                max[a] = points.Max(p => p[a]);
            }
            int[] div = { Math.Max(1, nx), Math.Max(1, ny), Math.Max(1, nz) };

            var binOf = new Dictionary<long, int>();
            var sums = new List<double[]>();
            var counts = new List<int>();
            var cluster = new int[points.Length];
            for (int i = 0; i < points.Length; i++)
            {
                long key = 0;
                for (int a = 0; a < 3; a++)
                {
                    double size = max[a] - min[a];
                    // A value at the maximum gives c equal to div, which the next line clamps: 1.0
                    // over 0..1 with 10 divisions gives 10, stored as cell 9, and a flat axis puts
                    // every vertex in cell 0.
                    int c = size > 0 ? (int)((points[i][a] - min[a]) / size * div[a]) : 0;
                    key = key * (div[a] + 1) + Math.Min(c, div[a] - 1);
                }
                if (!binOf.TryGetValue(key, out int bin))
                {
                    bin = sums.Count;
                    binOf[key] = bin;
                    sums.Add((double[])points[i].Clone());
                    counts.Add(1);
                }
                else if (useMean)
                {
                    for (int a = 0; a < 3; a++)
                        sums[bin][a] += points[i][a];
                    counts[bin]++;
                }
                cluster[i] = bin;
            }

            // Only bins that keep a triangle become output points, numbered in order of use.
            var outIndex = new Dictionary<int, int>();
            var outPoints = new List<double[]>();
            var outTris = new List<int[]>();
            var seen = new HashSet<(int, int, int)>();
            foreach (var t in tris)
            {
                int a = cluster[t[0]], b = cluster[t[1]], c = cluster[t[2]];
                if (a == b || b == c || a == c)
                    continue;
                var sorted = new[] { a, b, c }.OrderBy(x => x).ToArray();
                // A triangle is kept once per set of three bins, in the winding it first came
                // with.
                if (!seen.Add((sorted[0], sorted[1], sorted[2])))
                    continue;
                var ids = new int[3];
                int[] bins = { a, b, c };
                for (int k = 0; k < 3; k++)
                {
                    if (!outIndex.TryGetValue(bins[k], out int id))
                    {
                        id = outPoints.Count;
                        outIndex[bins[k]] = id;
                        var s = sums[bins[k]];
                        int n = counts[bins[k]];
                        outPoints.Add(new[] { s[0] / n, s[1] / n, s[2] / n });
                    }
                    ids[k] = id;
                }
                outTris.Add(ids);
            }
            return PolyDataUtil.MakePolyData(outPoints, outTris);
        }
    }
}
