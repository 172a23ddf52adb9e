// Stand-in for MIConvexHull's VoronoiMesh: the 2D Delaunay triangulation of the points (its cells are the Voronoi
// vertices) and the Voronoi edges between adjacent cells; built by Bowyer-Watson insertion.
using System;
using System.Collections.Generic;
using System.Linq;

namespace MIConvexHull
{
    public class VoronoiMesh<TVertex, TCell, TEdge>
        where TVertex : IVertex
        where TCell : TriangulationCell<TVertex, TCell>, new()
        where TEdge : VoronoiEdge<TVertex, TCell>, new()
    {
        public IEnumerable<TCell> Vertices { get; internal set; }
        public IEnumerable<TEdge> Edges { get; internal set; }
    }

    public static class VoronoiMesh
    {
        public static VoronoiMesh<TVertex, TCell, VoronoiEdge<TVertex, TCell>> Create<TVertex, TCell>(IList<TVertex> data, double planeDistanceTolerance = 1e-10)
            where TVertex : IVertex
            where TCell : TriangulationCell<TVertex, TCell>, new()
        {
            return Create<TVertex, TCell, VoronoiEdge<TVertex, TCell>>(data, planeDistanceTolerance);
        }

        public static VoronoiMesh<TVertex, TCell, TEdge> Create<TVertex, TCell, TEdge>(IList<TVertex> data, double planeDistanceTolerance = 1e-10)
            where TVertex : IVertex
            where TCell : TriangulationCell<TVertex, TCell>, new()
            where TEdge : VoronoiEdge<TVertex, TCell>, new()
        {
            // Points closer than the tolerance to one already taken are left out.
            var pts = new List<double[]>();
            var verts = new List<TVertex>();
            foreach (var v in data)
            {
                if (pts.Any(q => Math.Abs(q[0] - v.Position[0]) <= planeDistanceTolerance && Math.Abs(q[1] - v.Position[1]) <= planeDistanceTolerance))
                    continue;
                // Only x and y are kept, so this stub always triangulates in the plane;
                // MIConvexHull's VoronoiMesh works in the dimension of the vertices.
                pts.Add(new[] { v.Position[0], v.Position[1] });
                verts.Add(v);
            }
            int n = pts.Count;
            var tris = new List<int[]>();
            if (n >= 3)
            {
                // A super triangle around all points (indices n, n+1, n+2).
                double minX = pts.Min(q => q[0]), maxX = pts.Max(q => q[0]), minY = pts.Min(q => q[1]), maxY = pts.Max(q => q[1]);
                double size = Math.Max(maxX - minX, maxY - minY) * 20 + 1;
                double cx = (minX + maxX) / 2, cy = (minY + maxY) / 2;
                pts.Add(new[] { cx - size, cy - size });
                pts.Add(new[] { cx + size, cy - size });
                pts.Add(new[] { cx, cy + size });
                tris.Add(new[] { n, n + 1, n + 2 });
                for (int i = 0; i < n; i++)
                {
                    var bad = tris.Where(t => InCircle(pts[t[0]], pts[t[1]], pts[t[2]], pts[i])).ToList();
                    var edges = new List<(int, int)>();
                    foreach (var t in bad)
                        for (int k = 0; k < 3; k++)
                            edges.Add((t[k], t[(k + 1) % 3]));
                    tris.RemoveAll(t => bad.Contains(t));
                    // The hole's boundary: edges of one bad triangle only.
                    foreach (var (u, w) in edges)
                        if (!edges.Contains((w, u)))
                            tris.Add(new[] { u, w, i });
                }
                tris.RemoveAll(t => t.Any(k => k >= n));
                tris.RemoveAll(t => Math.Abs(Cross(pts[t[0]], pts[t[1]], pts[t[2]])) <= planeDistanceTolerance * planeDistanceTolerance);
            }

            var cells = tris.Select(t => new TCell { Vertices = t.Select(k => verts[k]).ToArray(), Adjacency = new TCell[3] }).ToList();
            var byEdge = new Dictionary<(int, int), int>();
            for (int j = 0; j < tris.Count; j++)
                for (int k = 0; k < 3; k++)
                    byEdge[(tris[j][(k + 1) % 3], tris[j][(k + 2) % 3])] = j;
            var result = new List<TEdge>();
            for (int j = 0; j < tris.Count; j++)
                for (int k = 0; k < 3; k++)
                    if (byEdge.TryGetValue((tris[j][(k + 2) % 3], tris[j][(k + 1) % 3]), out int other))
                    {
                        cells[j].Adjacency[k] = cells[other];
                        // Each shared edge once.
                        if (j < other)
                            result.Add(new TEdge { Source = cells[j], Target = cells[other] });
                    }
            return new VoronoiMesh<TVertex, TCell, TEdge> { Vertices = cells, Edges = result };
        }

        static double Cross(double[] a, double[] b, double[] c) => (b[0] - a[0]) * (c[1] - a[1]) - (b[1] - a[1]) * (c[0] - a[0]);

        /// <summary>Whether p lies inside the circle through a, b, c (any winding).</summary>
        static bool InCircle(double[] a, double[] b, double[] c, double[] p)
        {
            double ax = a[0] - p[0], ay = a[1] - p[1], bx = b[0] - p[0], by = b[1] - p[1], cx = c[0] - p[0], cy = c[1] - p[1];
            double det = (ax * ax + ay * ay) * (bx * cy - cx * by) - (bx * bx + by * by) * (ax * cy - cx * ay) + (cx * cx + cy * cy) * (ax * by - bx * ay);
            return Cross(a, b, c) > 0 ? det > 0 : det < 0;
        }
    }
}
