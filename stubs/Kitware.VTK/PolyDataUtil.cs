// Helper of the VTK stand-in (not a VTK type): reads poly data as points and triangles, and builds poly data from them.
using System.Collections.Generic;

namespace Kitware.VTK
{
    internal static class PolyDataUtil
    {
        public static double[][] ReadPoints(vtkDataSet data)
        {
            var pd = data as vtkPolyData;
            // Input that is not poly data reads as no points.
            if (pd == null)
                return new double[0][];
            var points = pd.GetPoints();
            var result = new double[points.GetNumberOfPoints()][];
            for (int i = 0; i < result.Length; i++)
                result[i] = points.GetPoint(i);
            return result;
        }

        // The polygons of the poly data as triangles; larger polygons are split into a fan.
        public static List<int[]> ReadTriangles(vtkPolyData pd)
        {
            var result = new List<int[]>();
            // Only polygons are read: vertex and line cells give no triangles, and a polygon of
            // fewer than three ids adds none.
            foreach (var cell in pd.GetPolys().Cells)
            {
                for (int k = 1; k + 1 < cell.Length; k++)
                    result.Add(new[] { (int)cell[0], (int)cell[k], (int)cell[k + 1] });
            }
            return result;
        }

        public static vtkPolyData MakePolyData(IList<double[]> points, IEnumerable<int[]> triangles)
        {
            var pd = new vtkPolyData();
            var pts = new vtkPoints();
            foreach (var p in points)
                pts.InsertNextPoint(p[0], p[1], p[2]);
            pd.SetPoints(pts);
            var polys = new vtkCellArray();
            foreach (var t in triangles)
                polys.InsertNextCell(new long[] { t[0], t[1], t[2] });
            pd.SetPolys(polys);
            return pd;
        }

        public static double[] Sub(double[] a, double[] b) { return new[] { a[0] - b[0], a[1] - b[1], a[2] - b[2] }; }

        public static double[] Cross(double[] a, double[] b)
        {
            return new[] { a[1] * b[2] - a[2] * b[1], a[2] * b[0] - a[0] * b[2], a[0] * b[1] - a[1] * b[0] };
        }

        public static double Dot(double[] a, double[] b) { return a[0] * b[0] + a[1] * b[1] + a[2] * b[2]; }

        public static double Dist2(double[] a, double[] b)
        {
            double dx = a[0] - b[0], dy = a[1] - b[1], dz = a[2] - b[2];
            return dx * dx + dy * dy + dz * dz;
        }
    }
}
