// Stand-in for VTK's vtkFeatureEdges: the edges of the polygons as line cells, by kind: boundary (one polygon), non-manifold (more than two), manifold (two), feature (two whose normals differ by more than 30 degrees).
using System;
using System.Collections.Generic;

namespace Kitware.VTK
{
    public class vtkFeatureEdges : vtkPolyDataAlgorithm
    {
        private bool m_Boundary = true;
        private bool m_NonManifold = true;
        private bool m_Manifold;
        private bool m_Feature = true;
        private bool m_Coloring = true;

        public static vtkFeatureEdges New() { return new vtkFeatureEdges(); }

        public void BoundaryEdgesOff() { m_Boundary = false; }

        public void ManifoldEdgesOff() { m_Manifold = false; }

        public void NonManifoldEdgesOn() { m_NonManifold = true; }

        public void FeatureEdgesOff() { m_Feature = false; }

        // Edge colouring (a scalar per edge kind) is not kept by the stand-in's poly data.
        public void ColoringOff() { m_Coloring = false; }

        protected override vtkDataObject RequestData(vtkDataObject input)
        {
            var result = new vtkPolyData();
            if (!(input is vtkPolyData pd))
                return result;
            var points = PolyDataUtil.ReadPoints(pd);
            // Polygons with more than three points are split into fans, so their diagonals are
            // counted as manifold or feature edges, which VTK's vtkFeatureEdges never outputs.
            var tris = PolyDataUtil.ReadTriangles(pd);
            var edgeFaces = new Dictionary<(int, int), List<int>>();
            for (int f = 0; f < tris.Count; f++)
                for (int k = 0; k < 3; k++)
                {
                    int a = tris[f][k], b = tris[f][(k + 1) % 3];
                    var key = a < b ? (a, b) : (b, a);
                    if (!edgeFaces.TryGetValue(key, out var list))
                        edgeFaces[key] = list = new List<int>();
                    list.Add(f);
                }
            double cosFeature = Math.Cos(30.0 * Math.PI / 180.0);
            var lines = new vtkCellArray();
            foreach (var kv in edgeFaces)
            {
                int uses = kv.Value.Count;
                bool take;
                if (uses == 1)
                    take = m_Boundary;
                else if (uses > 2)
                    take = m_NonManifold;
                else
                {
                    var n0 = Normal(points, tris[kv.Value[0]]);
                    var n1 = Normal(points, tris[kv.Value[1]]);
                    take = PolyDataUtil.Dot(n0, n1) < cosFeature ? m_Feature : m_Manifold;
                }
                if (take)
                    lines.InsertNextCell(new long[] { kv.Key.Item1, kv.Key.Item2 });
            }
            // All input points are passed on, unused ones too; VTK's vtkFeatureEdges outputs only
            // the points its edges use.
            result.SetPoints(pd.GetPoints());
            result.SetLines(lines);
            return result;
        }

        private static double[] Normal(double[][] p, int[] t)
        {
            var n = PolyDataUtil.Cross(PolyDataUtil.Sub(p[t[1]], p[t[0]]), PolyDataUtil.Sub(p[t[2]], p[t[0]]));
            double len = Math.Sqrt(PolyDataUtil.Dot(n, n));
            return len > 0 ? new[] { n[0] / len, n[1] / len, n[2] / len } : n;
        }
    }
}
