// Stand-in for Rhino3dm's NurbsSurface: degrees, a grid of control points and the knot lists in U and V (no end duplicates).
using System;
using System.Collections.Generic;

namespace Rhino.Geometry
{
    [Serializable]
    public class NurbsSurface : GeometryBase
    {
        private readonly int[] m_Degree;
        public NurbsSurfacePointList Points { get; }
        public List<double> KnotsU { get; }
        public List<double> KnotsV { get; }

        public NurbsSurface(int degreeU, int degreeV, ControlPoint[,] points, IEnumerable<double> knotsU, IEnumerable<double> knotsV)
        {
            m_Degree = new[] { degreeU, degreeV };
            Points = new NurbsSurfacePointList(points);
            KnotsU = new List<double>(knotsU);
            KnotsV = new List<double>(knotsV);
        }

        /// <summary>Degree in U (direction 0) or V (direction 1).</summary>
        public int Degree(int direction) => m_Degree[direction];

        /// <summary>The surface point at (u, v): the rational sum of the control points weighted by their B-spline basis values.</summary>
        public Point3d PointAt(double u, double v)
        {
            double[] bu = Basis(m_Degree[0], KnotsU, Points.CountU, u), bv = Basis(m_Degree[1], KnotsV, Points.CountV, v);
            double x = 0, y = 0, z = 0, w = 0;
            for (int i = 0; i < Points.CountU; i++)
                for (int j = 0; j < Points.CountV; j++)
                {
                    var p = Points.GetControlPoint(i, j);
                    double b = bu[i] * bv[j] * p.Weight;
                    x += b * p.X; y += b * p.Y; z += b * p.Z; w += b;
                }
            return new Point3d(x / w, y / w, z / w);
        }

        // Cox-de Boor basis values of the count functions at t; the knot list lacks the two end duplicates, which are added back.
        private static double[] Basis(int degree, List<double> knots, int count, double t)
        {
            var k = new List<double> { knots[0] };
            k.AddRange(knots);
            k.Add(knots[knots.Count - 1]);
            t = Math.Max(k[0], Math.Min(k[k.Count - 1], t));
            var n = new double[k.Count - 1];
            for (int i = 0; i < n.Length; i++)
                n[i] = k[i] <= t && t < k[i + 1] || t == k[k.Count - 1] && k[i] < t && t <= k[i + 1] ? 1 : 0;
            for (int d = 1; d <= degree; d++)
                for (int i = 0; i + d < n.Length; i++)
                {
                    double a = k[i + d] > k[i] ? (t - k[i]) / (k[i + d] - k[i]) * n[i] : 0;
                    double b = k[i + d + 1] > k[i + 1] ? (k[i + d + 1] - t) / (k[i + d + 1] - k[i + 1]) * n[i + 1] : 0;
                    n[i] = a + b;
                }
            var result = new double[count];
            Array.Copy(n, result, count);
            return result;
        }
    }
}
