// Stand-in for VTK's vtkDelaunay2D: Delaunay triangulation (Bowyer-Watson) of the input points projected onto the XY plane; the output keeps all input points.
using System;
using System.Collections.Generic;

namespace Kitware.VTK
{
    public class vtkDelaunay2D : vtkPolyDataAlgorithm
    {
        /// <summary>
        /// Stored but never read, so every mode projects onto the XY plane; in VTK, mode 2 is the
        /// best-fitting plane.
        /// </summary>
        private int m_ProjectionPlaneMode;

        // 2 projects onto the XY plane; the other modes (best-fitting plane) are not done, the XY plane is used.
        public void SetProjectionPlaneMode(int mode) { m_ProjectionPlaneMode = mode; }

        protected override vtkDataObject RequestData(vtkDataObject input)
        {
            // Only vtkPolyData input yields points here, so other inputs give an empty result;
            // VTK's vtkDelaunay2D takes any vtkPointSet.
            var points = PolyDataUtil.ReadPoints(input as vtkDataSet);
            return PolyDataUtil.MakePolyData(points, Triangulate(points));
        }

        private static List<int[]> Triangulate(double[][] pts)
        {
            var result = new List<int[]>();
            int n = pts.Length;
            if (n < 3)
                return result;
            double minX = double.MaxValue, minY = double.MaxValue, maxX = double.MinValue, maxY = double.MinValue;
            foreach (var p in pts)
            {
                minX = Math.Min(minX, p[0]); maxX = Math.Max(maxX, p[0]);
                minY = Math.Min(minY, p[1]); maxY = Math.Max(maxY, p[1]);
            }
            double size = Math.Max(maxX - minX, maxY - minY);
            if (size <= 0)
                return result;
            double cx = (minX + maxX) / 2, cy = (minY + maxY) / 2;
            // Points n, n+1, n+2 form a super triangle around all points.
            var xs = new double[n + 3];
            var ys = new double[n + 3];
            for (int i = 0; i < n; i++) { xs[i] = pts[i][0]; ys[i] = pts[i][1]; }
            xs[n] = cx - 20 * size; ys[n] = cy - size;
            xs[n + 1] = cx; ys[n + 1] = cy + 20 * size;
            xs[n + 2] = cx + 20 * size; ys[n + 2] = cy - size;

            var tris = new List<int[]> { new[] { n, n + 1, n + 2 } };
            for (int i = 0; i < n; i++)
            {
                var bad = new List<int[]>();
                foreach (var t in tris)
                    if (InCircumcircle(xs, ys, t, xs[i], ys[i]))
                        bad.Add(t);
                // The boundary of the hole: edges of bad triangles that no other bad triangle shares.
                var edges = new Dictionary<(int, int), int>();
                foreach (var t in bad)
                    for (int k = 0; k < 3; k++)
                    {
                        int a = t[k], b = t[(k + 1) % 3];
                        var key = a < b ? (a, b) : (b, a);
                        edges[key] = edges.TryGetValue(key, out int c) ? c + 1 : 1;
                    }
                foreach (var t in bad)
                    tris.Remove(t);
                foreach (var t in bad)
                    for (int k = 0; k < 3; k++)
                    {
                        int a = t[k], b = t[(k + 1) % 3];
                        if (edges[a < b ? (a, b) : (b, a)] == 1)
                            tris.Add(new[] { a, b, i });
                    }
            }
            foreach (var t in tris)
            {
                if (t[0] >= n || t[1] >= n || t[2] >= n)
                    continue;
                // Counter-clockwise seen from +Z.
                double area = (xs[t[1]] - xs[t[0]]) * (ys[t[2]] - ys[t[0]]) - (xs[t[2]] - xs[t[0]]) * (ys[t[1]] - ys[t[0]]);
                if (area == 0)
                    continue;
                result.Add(area > 0 ? t : new[] { t[0], t[2], t[1] });
            }
            return result;
        }

        private static bool InCircumcircle(double[] xs, double[] ys, int[] t, double px, double py)
        {
            double ax = xs[t[0]] - px, ay = ys[t[0]] - py;
            double bx = xs[t[1]] - px, by = ys[t[1]] - py;
            double cx = xs[t[2]] - px, cy = ys[t[2]] - py;
            double det = (ax * ax + ay * ay) * (bx * cy - cx * by)
                       - (bx * bx + by * by) * (ax * cy - cx * ay)
                       + (cx * cx + cy * cy) * (ax * by - bx * ay);
            double orient = (xs[t[1]] - xs[t[0]]) * (ys[t[2]] - ys[t[0]]) - (xs[t[2]] - xs[t[0]]) * (ys[t[1]] - ys[t[0]]);
            return orient > 0 ? det > 0 : det < 0;
        }
    }
}
