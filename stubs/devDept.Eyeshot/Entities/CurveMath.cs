// Part of the devDept stand-in: numeric helpers shared by its curve entities (length, closest point, tangent by sampling the parameter domain).
using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    internal static class CurveMath
    {
        public const int Samples = 256;

        public static double Length(ICurve c)
        {
            var d = c.Domain;
            double len = 0;
            var prev = c.PointAt(d.Min);
            for (int i = 1; i <= Samples; i++)
            {
                var p = c.PointAt(d.ParameterAt(i / (double)Samples));
                len += prev.DistanceTo(p);
                prev = p;
            }
            return len;
        }

        /// <summary>Closest parameter: coarse sampling, then golden-section refinement around the best sample.</summary>
        public static double ClosestParameter(ICurve c, Point3D point)
        {
            var d = c.Domain;
            int best = 0;
            double bestDist = double.MaxValue;
            for (int i = 0; i <= Samples; i++)
            {
                double dist = Point3D.DistanceSquared(c.PointAt(d.ParameterAt(i / (double)Samples)), point);
                if (dist < bestDist) { bestDist = dist; best = i; }
            }
            double a = d.ParameterAt(Math.Max(0, best - 1) / (double)Samples);
            double b = d.ParameterAt(Math.Min(Samples, best + 1) / (double)Samples);
            const double g = 0.6180339887498949;
            for (int it = 0; it < 80; it++)
            {
                double x1 = b - g * (b - a), x2 = a + g * (b - a);
                if (Point3D.DistanceSquared(c.PointAt(x1), point) < Point3D.DistanceSquared(c.PointAt(x2), point)) b = x2; else a = x1;
            }
            return (a + b) / 2;
        }

        /// <summary>Points from start to end: each span of the parameter is halved until its chord's midpoint lies within <paramref name="chordalError"/> of the curve (at least 8 spans, at most 2^16).</summary>
        public static Point3D[] Tessellate(ICurve c, double chordalError)
        {
            var d = c.Domain;
            var result = new System.Collections.Generic.List<Point3D> { c.PointAt(d.Min) };
            double tol = Math.Max(chordalError, 1e-9);
            for (int i = 0; i < 8; i++)
                Subdivide(c, d.ParameterAt(i / 8.0), d.ParameterAt((i + 1) / 8.0), tol, 13, result);
            return result.ToArray();
        }

        private static void Subdivide(ICurve c, double t0, double t1, double tol, int depth, System.Collections.Generic.List<Point3D> result)
        {
            var p0 = result[result.Count - 1];
            var p1 = c.PointAt(t1);
            double tm = (t0 + t1) / 2;
            var pm = c.PointAt(tm);
            if (depth > 0 && new Segment3D(p0, p1).DistanceTo(pm) > tol)
            {
                Subdivide(c, t0, tm, tol, depth - 1, result);
                Subdivide(c, tm, t1, tol, depth - 1, result);
                return;
            }
            result.Add(p1);
        }

        /// <summary>Unit tangent by a central difference.</summary>
        public static Vector3D Tangent(ICurve c, double t)
        {
            var d = c.Domain;
            double h = (d.Max - d.Min) * 1e-6;
            double t0 = Math.Max(d.Min, t - h), t1 = Math.Min(d.Max, t + h);
            var v = c.PointAt(t1) - c.PointAt(t0);
            v.Normalize();
            return v;
        }
    }
}
