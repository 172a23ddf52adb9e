// Stand-in for devDept Eyeshot's planarity test of curves: whether a curve lies in a plane (within a tolerance), and that plane.
using System;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public static class CurvePlanarity
    {
        /// <summary>
        /// The curve is sampled; the plane goes through the samples' centroid with the normal of
        /// the sample polygon (Newell's method). A straight curve has no such plane.
        /// </summary>
        public static bool IsPlanar(this ICurve curve, double tolerance, out Plane plane)
        {
            plane = null;
            const int n = 64;
            var pts = Enumerable.Range(0, n + 1).Select(i => curve.PointAt(curve.Domain.ParameterAt(i / (double)n))).ToArray();
            double cx = pts.Average(p => p.X), cy = pts.Average(p => p.Y), cz = pts.Average(p => p.Z);
            double nx = 0, ny = 0, nz = 0;
            for (int i = 0; i < pts.Length; i++)
            {
                Point3D a = pts[i], b = pts[(i + 1) % pts.Length];
                nx += (a.Y - b.Y) * (a.Z + b.Z);
                ny += (a.Z - b.Z) * (a.X + b.X);
                nz += (a.X - b.X) * (a.Y + b.Y);
            }
            var normal = new Vector3D(nx, ny, nz);
            if (normal.Length < 1e-12) return false;
            normal.Normalize();
            var candidate = new Plane(new Point3D(cx, cy, cz), normal);
            if (pts.Any(p => Math.Abs(candidate.DistanceTo(p)) > tolerance)) return false;
            plane = candidate;
            return true;
        }
    }
}
