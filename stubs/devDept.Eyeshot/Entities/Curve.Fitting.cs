// Stand-in for devDept Eyeshot's Curve, continued: the curves it fits through or near points (interpolation and least-squares approximation).
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Curve
    {
        /// <summary>A C2 cubic through the points (chord-length parameters on [0, 1]) with free ends; closed repeats the first point at the end.</summary>
        public static Curve CubicSplineInterpolation(IList<Point3D> points, bool closed = false)
        {
            var pts = points.ToList();
            if (closed && pts.Count > 1 && pts[0].DistanceTo(pts[pts.Count - 1]) > 0) pts.Add(pts[0]);
            return CubicSpline(pts, null, null);
        }

        /// <summary>A C2 cubic through the points whose derivatives at the ends (parameter on [0, 1]) are the given tangents.</summary>
        public static Curve CubicSplineInterpolation(IList<Point3D> points, Vector3D startTangent, Vector3D endTangent) =>
            CubicSpline(points.ToList(), startTangent, endTangent);

        private static Curve CubicSpline(List<Point3D> pts, Vector3D d0, Vector3D dn)
        {
            int n = pts.Count - 1;
            if (n < 1) return null;
            var u = ChordParameters(pts);
            var h = new double[n];
            for (int i = 0; i < n; i++) h[i] = u[i + 1] - u[i];
            if (h.Any(x => x <= 0)) return null;

            // Tridiagonal system for the first derivatives d[0..n].
            var a = new double[n + 1]; var b = new double[n + 1]; var c = new double[n + 1];
            var r = new Vector3D[n + 1];
            if (d0 != null) { b[0] = 1; r[0] = new Vector3D(d0); }
            else { b[0] = 2; c[0] = 1; r[0] = (pts[1] - pts[0]) * (3 / h[0]); }
            if (dn != null) { b[n] = 1; r[n] = new Vector3D(dn); }
            else { a[n] = 1; b[n] = 2; r[n] = (pts[n] - pts[n - 1]) * (3 / h[n - 1]); }
            for (int i = 1; i < n; i++)
            {
                a[i] = h[i]; b[i] = 2 * (h[i - 1] + h[i]); c[i] = h[i - 1];
                r[i] = (pts[i] - pts[i - 1]) * (3 * h[i] / h[i - 1]) + (pts[i + 1] - pts[i]) * (3 * h[i - 1] / h[i]);
            }
            for (int i = 1; i <= n; i++)
            {
                double m = a[i] / b[i - 1];
                b[i] -= m * c[i - 1];
                r[i] = r[i] - r[i - 1] * m;
            }
            var d = new Vector3D[n + 1];
            d[n] = r[n] / b[n];
            for (int i = n - 1; i >= 0; i--) d[i] = (r[i] - d[i + 1] * c[i]) / b[i];

            // Each span as a Bezier segment: knots of multiplicity 3 inside.
            var ctrl = new List<Point4D> { new Point4D(pts[0], 1) };
            var knots = new List<double> { 0, 0, 0, 0 };
            for (int i = 0; i < n; i++)
            {
                ctrl.Add(new Point4D(pts[i] + d[i] * (h[i] / 3), 1));
                ctrl.Add(new Point4D(pts[i + 1] - d[i + 1] * (h[i] / 3), 1));
                ctrl.Add(new Point4D(pts[i + 1], 1));
                if (i < n - 1) knots.AddRange(new[] { u[i + 1], u[i + 1], u[i + 1] });
            }
            knots.AddRange(new double[] { 1, 1, 1, 1 });
            return new Curve(3, knots.ToArray(), ctrl.ToArray());
        }

        /// <summary>A curve of the given degree through every point (chord-length parameters, averaged knots).</summary>
        public static Curve GlobalInterpolation(IList<Point3D> points, int degree) => GlobalInterpolation(points, degree, ChordParameters(points.ToList()));

        /// <summary>A curve of the given degree through every point at the given parameters (rising from 0 to 1; averaged knots).</summary>
        internal static Curve GlobalInterpolation(IList<Point3D> points, int degree, double[] u)
        {
            var pts = points.ToList();
            int n = pts.Count;
            if (n < 2) return null;
            int p = Math.Min(degree, n - 1);
            var knots = new double[n + p + 1];
            for (int i = 0; i <= p; i++) { knots[i] = 0; knots[n + i] = 1; }
            for (int j = 1; j < n - p; j++)
            {
                double s = 0;
                for (int i = j; i < j + p; i++) s += u[i];
                knots[j + p] = s / p;
            }
            var N = new double[n, n];
            for (int k = 0; k < n; k++)
            {
                int span = Nurbs.FindSpan(p, knots, n, u[k]);
                var bf = Nurbs.Basis(span, u[k], p, knots);
                for (int i = 0; i <= p; i++) N[k, span - p + i] = bf[i];
            }
            var ctrl = Solve(N, pts);
            return ctrl == null ? null : new Curve(p, knots, ctrl.Select(c => new Point4D(c, 1)).ToArray());
        }

        /// <summary>
        /// A cubic curve keeping every point within <paramref name="tolerance"/> (as <see cref="GlobalApproximation"/>), and the
        /// unit tangent of the polyline at each point (the mean of its two chord directions; the chord itself at the ends).
        /// </summary>
        public static Curve LocalApproximation(IList<Point3D> points, double tolerance, out Vector3D[] tangents)
        {
            var pts = points.ToList();
            tangents = new Vector3D[pts.Count];
            for (int i = 0; i < pts.Count; i++)
            {
                var t = new Vector3D(0, 0, 0);
                if (i > 0) { var d = pts[i] - pts[i - 1]; if (d.Normalize()) t = t + d; }
                if (i < pts.Count - 1) { var d = pts[i + 1] - pts[i]; if (d.Normalize()) t = t + d; }
                t.Normalize();
                tangents[i] = t;
            }
            return GlobalApproximation(pts, 3, tolerance);
        }

        /// <summary>A least-squares curve of the given degree ending at the first and last points, with as few control points as keep every point within <paramref name="tolerance"/>.</summary>
        public static Curve GlobalApproximation(IList<Point3D> points, int degree, double tolerance)
        {
            var pts = points.ToList();
            int m = pts.Count;
            if (m < 2) return null;
            int p = Math.Min(degree, m - 1);
            var u = ChordParameters(pts);
            for (int n = p + 1; n < m; n = Math.Min(m, n * 2))
            {
                var curve = LeastSquares(pts, u, p, n);
                if (curve != null && pts.Select((q, k) => curve.PointAt(u[k]).DistanceTo(q)).Max() <= tolerance) return curve;
                if (n * 2 >= m) break;
            }
            return GlobalInterpolation(pts, p);
        }

        private static Curve LeastSquares(List<Point3D> pts, double[] u, int p, int n)
        {
            int m = pts.Count;
            var knots = new double[n + p + 1];
            for (int i = 0; i <= p; i++) { knots[i] = 0; knots[n + i] = 1; }
            double dd = m / (double)(n - p);
            for (int j = 1; j < n - p; j++)
            {
                int i = (int)(j * dd);
                double alpha = j * dd - i;
                knots[p + j] = (1 - alpha) * u[Math.Max(0, i - 1)] + alpha * u[Math.Min(m - 1, i)];
            }
            // Rows: all points; columns: all control points; solve the normal equations.
            var A = new double[m, n];
            for (int k = 0; k < m; k++)
            {
                int span = Nurbs.FindSpan(p, knots, n, u[k]);
                var bf = Nurbs.Basis(span, u[k], p, knots);
                for (int i = 0; i <= p; i++) A[k, span - p + i] = bf[i];
            }
            var AtA = new double[n, n];
            var Atb = new Vector3D[n];
            for (int i = 0; i < n; i++)
            {
                Atb[i] = new Vector3D();
                for (int k = 0; k < m; k++)
                {
                    if (A[k, i] == 0) continue;
                    Atb[i] = Atb[i] + pts[k].AsVector * A[k, i];
                    for (int j = 0; j < n; j++) AtA[i, j] += A[k, i] * A[k, j];
                }
            }
            var ctrl = Solve(AtA, Atb.Select(v => v.AsPoint).ToList());
            if (ctrl == null) return null;
            ctrl[0] = new Point3D(pts[0]);
            ctrl[n - 1] = new Point3D(pts[m - 1]);
            return new Curve(p, knots, ctrl.Select(c => new Point4D(c, 1)).ToArray());
        }

        private static double[] ChordParameters(List<Point3D> pts)
        {
            var u = new double[pts.Count];
            for (int i = 1; i < pts.Count; i++) u[i] = u[i - 1] + pts[i].DistanceTo(pts[i - 1]);
            double total = u[pts.Count - 1];
            for (int i = 1; i < pts.Count; i++) u[i] = total > 0 ? u[i] / total : i / (double)(pts.Count - 1);
            u[pts.Count - 1] = 1;
            return u;
        }

        // Gaussian elimination with partial pivoting, three right-hand sides (x, y, z).
        private static Point3D[] Solve(double[,] matrix, List<Point3D> rhs)
        {
            int n = rhs.Count;
            var a = (double[,])matrix.Clone();
            var r = rhs.Select(q => new Point3D(q)).ToArray();
            for (int col = 0; col < n; col++)
            {
                int piv = col;
                for (int i = col + 1; i < n; i++) if (Math.Abs(a[i, col]) > Math.Abs(a[piv, col])) piv = i;
                if (Math.Abs(a[piv, col]) < 1e-14) return null;
                if (piv != col)
                {
                    for (int j = 0; j < n; j++) { var t = a[col, j]; a[col, j] = a[piv, j]; a[piv, j] = t; }
                    var tr = r[col]; r[col] = r[piv]; r[piv] = tr;
                }
                for (int i = col + 1; i < n; i++)
                {
                    double f = a[i, col] / a[col, col];
                    if (f == 0) continue;
                    for (int j = col; j < n; j++) a[i, j] -= f * a[col, j];
                    r[i] = r[i] - (r[col] * f).AsVector;
                }
            }
            var x = new Point3D[n];
            for (int i = n - 1; i >= 0; i--)
            {
                var s = r[i].AsVector;
                for (int j = i + 1; j < n; j++) s = s - x[j].AsVector * a[i, j];
                x[i] = (s / a[i, i]).AsPoint;
            }
            return x;
        }
    }
}
