// Stand-in for devDept Eyeshot's Curve (knot work): knot insertion, splitting and trimming at a parameter, order, evaluation with derivatives and merging.
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Curve
    {
        /// <summary>Degree + 1.</summary>
        public int Order => Degree + 1;

        /// <summary>The point at t (as PointAt).</summary>
        public Point3D Evaluate(double t) => PointAt(t);

        /// <summary>The point at t (as a vector, index 0) and the derivatives up to <paramref name="order"/> (index k the k-th),
        /// exact: basis function derivatives, then the quotient rule for the weights.</summary>
        public Vector3D[] Evaluate(double t, int order)
        {
            int p = Degree;
            int span = Nurbs.FindSpan(p, KnotVector, ControlPoints.Length, t);
            var ders = Nurbs.BasisDerivatives(span, t, p, KnotVector, order);
            var result = new Vector3D[order + 1];
            var w = new double[order + 1];
            for (int k = 0; k <= order; k++)
            {
                double x = 0, y = 0, z = 0;
                for (int i = 0; i <= p; i++)
                {
                    var c = ControlPoints[span - p + i];
                    double f = ders[k][i] * c.W;
                    x += f * c.X; y += f * c.Y; z += f * c.Z; w[k] += f;
                }
                // C(k) = (A(k) - sum over i of binomial(k, i) w(i) C(k - i)) / w
                double binomial = 1;
                for (int i = 1; i <= k; i++)
                {
                    binomial = binomial * (k - i + 1) / i;
                    x -= binomial * w[i] * result[k - i].X; y -= binomial * w[i] * result[k - i].Y; z -= binomial * w[i] * result[k - i].Z;
                }
                result[k] = new Vector3D(x / w[0], y / w[0], z / w[0]);
            }
            return result;
        }

        /// <summary>Inserts the knot t times times (fewer when its multiplicity would pass the degree); the shape does not change.</summary>
        public void InsertKnot(double t, int times)
        {
            int p = Degree, n = ControlPoints.Length - 1;
            var U = KnotVector;
            int k = Nurbs.FindSpan(p, U, ControlPoints.Length, t);
            int s = U.Count(u => Math.Abs(u - t) < 1e-12);
            int r = Math.Min(times, p - s);
            if (r <= 0) return;
            // Homogeneous control points (x w, y w, z w, w).
            var Pw = ControlPoints.Select(c => new[] { c.X * c.W, c.Y * c.W, c.Z * c.W, c.W }).ToArray();
            var UQ = new double[U.Length + r];
            for (int i = 0; i <= k; i++) UQ[i] = U[i];
            for (int i = 1; i <= r; i++) UQ[k + i] = t;
            for (int i = k + 1; i < U.Length; i++) UQ[i + r] = U[i];
            var Qw = new double[n + 1 + r][];
            for (int i = 0; i <= k - p; i++) Qw[i] = Pw[i];
            for (int i = k - s; i <= n; i++) Qw[i + r] = Pw[i];
            var Rw = new double[p + 1][];
            for (int i = 0; i <= p - s; i++) Rw[i] = (double[])Pw[k - p + i].Clone();
            int L = 0;
            for (int j = 1; j <= r; j++)
            {
                L = k - p + j;
                for (int i = 0; i <= p - j - s; i++)
                {
                    double a = (t - U[L + i]) / (U[i + k + 1] - U[L + i]);
                    for (int c = 0; c < 4; c++) Rw[i][c] = a * Rw[i + 1][c] + (1 - a) * Rw[i][c];
                }
                Qw[L] = (double[])Rw[0].Clone();
                Qw[k + r - j - s] = (double[])Rw[p - j - s].Clone();
            }
            for (int i = L + 1; i < k - s; i++) Qw[i] = (double[])Rw[i - L].Clone();
            KnotVector = UQ;
            ControlPoints = Qw.Select(q => new Point4D(q[0] / q[3], q[1] / q[3], q[2] / q[3], q[3])).ToArray();
        }

        /// <summary>The two pieces of the curve before and after t (exact, by knot insertion); false when t is not inside the domain.</summary>
        public bool SplitAt(double t, out Curve first, out Curve second)
        {
            first = second = null;
            var d = Domain;
            if (t <= d.Min + 1e-12 || t >= d.Max - 1e-12) return false;
            var c = (Curve)Clone();
            c.InsertKnot(t, c.Degree);
            int p = c.Degree;
            int k = Array.FindLastIndex(c.KnotVector, u => Math.Abs(u - t) < 1e-12);
            // Control points up to the one at t belong to the first piece, from it on to the second.
            int split = k - p;
            var k1 = c.KnotVector.Take(k + 1).Concat(new[] { t }).ToArray();
            var k2 = new[] { t }.Concat(c.KnotVector.Skip(k - p + 1)).ToArray();
            first = CopyAttributesTo(new Curve(p, k1, c.ControlPoints.Take(split + 1).Select(q => (Point4D)q.Clone()).ToArray()));
            second = CopyAttributesTo(new Curve(p, k2, c.ControlPoints.Skip(split).Select(q => (Point4D)q.Clone()).ToArray()));
            return true;
        }

        /// <summary>The curve as Bezier pieces (each interior knot raised to full multiplicity, then cut between the spans).</summary>
        public Curve[] GetBezierSegments()
        {
            var c = (Curve)Clone();
            int p = c.Degree;
            var d = c.Domain;
            foreach (var t in c.KnotVector.Where(u => u > d.Min + 1e-12 && u < d.Max - 1e-12).Distinct().ToList())
                c.InsertKnot(t, p);
            var breaks = c.KnotVector.Where(u => u >= d.Min - 1e-12 && u <= d.Max + 1e-12).Distinct().ToList();
            var pieces = new List<Curve>();
            for (int i = 0; i + 1 < breaks.Count; i++)
            {
                var knots = Enumerable.Repeat(breaks[i], p + 1).Concat(Enumerable.Repeat(breaks[i + 1], p + 1)).ToArray();
                var cps = c.ControlPoints.Skip(i * p).Take(p + 1).Select(q => (Point4D)q.Clone()).ToArray();
                pieces.Add(CopyAttributesTo(new Curve(p, knots, cps)));
            }
            return pieces.ToArray();
        }

        /// <summary>Cuts the curve at t, keeping the part after t (trimStart) or before it.</summary>
        public void TrimAt(double t, bool trimStart)
        {
            if (!SplitAt(t, out var a, out var b)) return;
            var keep = trimStart ? b : a;
            Degree = keep.Degree; KnotVector = keep.KnotVector; ControlPoints = keep.ControlPoints;
        }

        /// <summary>One curve through the given curves end to end (each taken as NURBS, knots shifted to follow on, degrees raised by interpolation where they differ).</summary>
        public static Curve Merge(IEnumerable<ICurve> curves)
        {
            var pts = new List<Point3D>();
            var nurbs = curves.Select(k => k.GetNurbsForm()).ToList();
            foreach (var c in nurbs)
            {
                var d = c.Domain;
                int n = Math.Max(8, c.ControlPoints.Length * 2);
                for (int i = pts.Count == 0 ? 0 : 1; i <= n; i++) pts.Add(c.PointAt(d.ParameterAt((double)i / n)));
            }
            int degree = Math.Min(3, Math.Max(1, nurbs.Max(c => c.Degree)));
            return GlobalInterpolation(pts, degree);
        }

        /// <summary>
        /// As Merge(curves); the interpolated result has no superfluous knots to remove, so the two options change nothing here.
        /// </summary>
        public static Curve Merge(IEnumerable<ICurve> curves, bool removeSuperfluousKnots, bool option) => Merge(curves);

        /// <summary>True when every control point lies on the plane within the tolerance.</summary>
        public bool IsInPlane(Plane plane, double tolerance) => ControlPoints.All(p => Math.Abs(plane.DistanceTo(p)) <= tolerance);

        /// <summary>As Drop(plane, curve) on the curve's NURBS form.</summary>
        public static Curve Drop(Plane plane, ICurve curve) => Drop(plane, curve.GetNurbsForm());

        /// <summary>The curve projected along the plane's normal onto the plane (its control points dropped onto it).</summary>
        public static Curve Drop(Plane plane, Curve curve)
        {
            var cps = curve.ControlPoints.Select(p => new Point4D(plane.ProjectPoint(p), p.W)).ToArray();
            return new Curve(curve.Degree, (double[])curve.KnotVector.Clone(), cps);
        }
    }
}
