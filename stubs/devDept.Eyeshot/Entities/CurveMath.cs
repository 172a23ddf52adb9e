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
