// Part of the devDept stand-in: where two curves meet (ICurve.IntersectWith), found on fine polylines of both curves.
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public static class CurveIntersection
    {
        /// <summary>
        /// The points where the curves come within tol (by default 1e-6) of each other, in the order met along the first curve.
        /// </summary>
        public static Point3D[] IntersectWith(this ICurve curve, ICurve other, double tol = 1e-6, bool extend = false)
        {
            var a = Sample(curve);
            var b = Sample(other);
            var result = new List<Point3D>();
            for (int i = 0; i < a.Length - 1; i++)
                for (int j = 0; j < b.Length - 1; j++)
                {
                    var p = ClosestBetween(a[i], a[i + 1], b[j], b[j + 1], out var q);
                    if (p.DistanceTo(q) <= tol && !result.Any(r => r.DistanceTo(p) <= tol))
                        result.Add(p);
                }
            return result.ToArray();
        }

        /// <summary>The points where the curve crosses the plane, in the order met along the curve (each refined to tol).</summary>
        public static Point3D[] IntersectWith(this ICurve curve, Plane plane, double tol = 1e-6)
        {
            var d = curve.Domain;
            int n = CurveMath.Samples;
            Func<double, double> side = t => Vector3D.Dot(plane.AxisZ, curve.PointAt(t) - plane.Origin);
            var result = new List<Point3D>();
            double t0 = d.ParameterAt(0), f0 = side(t0);
            for (int i = 1; i <= n; i++)
            {
                double t1 = d.ParameterAt(i / (double)n), f1 = side(t1);
                if (Math.Abs(f0) <= tol || f0 * f1 < 0)
                {
                    double a = t0, b = t1, fa = f0;
                    for (int k = 0; k < 60 && Math.Abs(fa) > tol; k++)
                    {
                        double m = 0.5 * (a + b), fm = side(m);
                        if (fa * fm <= 0) b = m; else { a = m; fa = fm; }
                    }
                    var p = curve.PointAt(a);
                    if (!result.Any(r => r.DistanceTo(p) <= tol))
                        result.Add(p);
                }
                t0 = t1; f0 = f1;
            }
            if (Math.Abs(f0) <= tol && !result.Any(r => r.DistanceTo(curve.PointAt(t0)) <= tol))
                result.Add(curve.PointAt(t0));
            return result.ToArray();
        }

        private static Point3D[] Sample(ICurve c)
        {
            if (c is Line l) return new[] { l.StartPoint, l.EndPoint };
            if (c is LinearPath lp) return lp.Vertices;
            var d = c.Domain;
            var pts = new Point3D[CurveMath.Samples + 1];
            for (int i = 0; i <= CurveMath.Samples; i++) pts[i] = c.PointAt(d.ParameterAt(i / (double)CurveMath.Samples));
            return pts;
        }

        /// <summary>Closest points of segments p0-p1 and q0-q1 (returns the one on the first, the other in q).</summary>
        private static Point3D ClosestBetween(Point3D p0, Point3D p1, Point3D q0, Point3D q1, out Point3D q)
        {
            var d1 = p1 - p0; var d2 = q1 - q0; var r = p0 - q0;
            double a = Vector3D.Dot(d1, d1), e = Vector3D.Dot(d2, d2), f = Vector3D.Dot(d2, r);
            double s, t;
            if (a <= 1e-18 && e <= 1e-18) { q = q0; return p0; }
            if (a <= 1e-18) { s = 0; t = Clamp(f / e); }
            else
            {
                double c = Vector3D.Dot(d1, r);
                if (e <= 1e-18) { t = 0; s = Clamp(-c / a); }
                else
                {
                    double b = Vector3D.Dot(d1, d2), den = a * e - b * b;
                    s = den != 0 ? Clamp((b * f - c * e) / den) : 0;
                    t = (b * s + f) / e;
                    if (t < 0) { t = 0; s = Clamp(-c / a); }
                    else if (t > 1) { t = 1; s = Clamp((b - c) / a); }
                }
            }
            q = q0 + d2 * t;
            return p0 + d1 * s;
        }

        private static double Clamp(double x) => Math.Max(0, Math.Min(1, x));
    }
}
