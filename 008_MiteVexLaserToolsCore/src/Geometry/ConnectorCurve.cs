using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Debugging;
using Point= devDept.Eyeshot.Entities.Point;

namespace MiteVex.LaserTools.Core.Geometry
{
    /// <summary>
    /// Builds a smooth connector curve between two tangent-defined points.
    /// </summary>
    public static class ConnectorCurve
    {
        /// <summary>
        /// Create a smooth connector between two points given tangents.
        /// The engage/exit direction is the tangent at the respective end: t0 should be
        ///  P4P0 (direction pointing away from p0 and toward p1). t1 should be -P4P0
        ///  (pointing away from p1 and toward p0).
        /// </summary>
        /// <param name="p0">Start point of the connector.</param>
        /// <param name="t0">Tangent at start point.</param>
        /// <param name="p1">End point of the connector.</param>
        /// <param name="t1">Tangent at end point.</param>
        /// <param name="r">Handle length; if NaN or &lt;= 0 a default of 0.25 * distance is used.</param>
        /// <param name="sampleCount">Number of discrete sample points to produce along the curve.</param>
        /// <returns>A <see cref="Curve"/> representing the connector, or null if interpolation fails.</returns>
        public static Curve CreateConnector(Point3D p0, Vector3D t0, Point3D p1, Vector3D t1, double r = double.NaN, int sampleCount = 32)
        {
            // Fewer than three samples cannot span the quarter period, and at one sample the step
            // below would divide by zero.
            if (sampleCount < 3)
                sampleCount = 3;

            var diff = new Vector3D(p1.X - p0.X, p1.Y - p0.Y, p1.Z - p0.Z);
            double dist = diff.Length;
            // With no usable handle length, a quarter of the chord is used, floored at 1e-6 so
            // coincident points still get nonzero handles. Example: points 8 apart give r = 2.
            r = !double.IsNaN(r) && r > 0 ? r : Math.Max(1e-6, 0.25 * dist);

            // (Caller is responsible for providing appropriate tangents for the handles.)

            // Prepare tangent directions; if provided tangents are near zero fall back to chord direction or axis-aligned.
            var s = new Vector3D(t0.X, t0.Y, t0.Z);
            var e = new Vector3D(t1.X, t1.Y, t1.Z);
            // A zero tangent would make Normalize produce NaN, so it falls back to the chord, or
            // to +X when the points coincide.
            if (s.Length <= 1e-12)
            {
                if (dist > 1e-12)
                    s = new Vector3D(diff.X, diff.Y, diff.Z);
                else
                    s = new Vector3D(1, 0, 0);
            }
            if (e.Length <= 1e-12)
            {
                if (dist > 1e-12)
                    e = new Vector3D(diff.X, diff.Y, diff.Z);
                else
                    e = new Vector3D(1, 0, 0);
            }

            s.Normalize();
            e.Normalize();

            // P3 is chosen so that Fs, Fe and Fb, which all equal 1 at t = π/2, sum P1 + P2 + P3
            // to p1 - p0, so the curve ends exactly at p1.
            Vector3D P1 = s * r;
            Vector3D P2 = e * r;
             Vector3D P3 = new Vector3D(p1.X - p0.X - P1.X - P2.X, p1.Y - p0.Y - P1.Y - P2.Y, p1.Z - p0.Z - P1.Z - P2.Z);

            // Sample the parametric connector explicitly
            var discrete = new List<Point3D>(sampleCount);
            for (int i = 0; i < sampleCount; i++)
            {
                // The parameter runs from 0 to π/2 inclusive. At 0 every blend factor is 0 and the
                // point is p0; at π/2 each factor is 1 and the point is p1.
                double ti = (Math.PI / 2.0) * (double)i / (sampleCount - 1);
                // At t = 0 the derivatives are Fs' = 1, Fe' = 0 and Fb' = 0, so the start
                // direction follows P1, the handle along t0.
                double Fs = Math.Sin(ti);
                double Fe = 1d - Math.Cos(ti);
                double Fb = (1d - Math.Cos(2d * ti)) / 2d;
                double x = p0.X + Fs * P1.X + Fe * P2.X + Fb * P3.X;
                double y = p0.Y + Fs * P1.Y + Fe * P2.Y + Fb * P3.Y;
                double z = p0.Z + Fs * P1.Z + Fe * P2.Z + Fb * P3.Z;
                discrete.Add(new Point3D(x, y, z));
            }

            discrete.ConvertAll(sp => new Point(sp)).DebugView();

            // Any exception from the interpolation is swallowed, so callers must handle a null
            // result.
            try
            {
                var t0xy = new Vector3D(P1.X, P1.Y, P1.Z);
                var t1xy = new Vector3D(P2.X, P2.Y, P2.Z);

                return Curve.CubicSplineInterpolation(discrete);
            }
            catch
            {
                // ignore and return null below
            }

            return null;
        }

        /// <summary>
        /// Evaluate the connector at parameter t (0..π/2).
        /// </summary>
        public static Point3D Evaluate(Point3D p0, Vector3D t0, Point3D p1, Vector3D t1, double r, double t)
        {
            // This does not repeat the chord fallback or the default r from CreateConnector. Here
            // zero tangents become +X and r is used exactly as given.
            var diff = new Vector3D(p1.X - p0.X, p1.Y - p0.Y, p1.Z - p0.Z);
            var s = new Vector3D(t0.X, t0.Y, t0.Z);
            var e = new Vector3D(t1.X, t1.Y, t1.Z);
            if (s.Length <= 1e-12)
                s = new Vector3D(1, 0, 0);
            if (e.Length <= 1e-12)
                e = new Vector3D(1, 0, 0);
            s.Normalize();
            e.Normalize();

            if (diff.Length > 1e-12)
            {
                // Both tangents are flipped to point along the chord. CreateConnector does not do
                // this, so the two can disagree when a tangent points away from the other end.
                if (Vector3D.Dot(s, diff) < 0) s = new Vector3D(-s.X, -s.Y, -s.Z);
                if (Vector3D.Dot(e, diff) < 0) e = new Vector3D(-e.X, -e.Y, -e.Z);
            }

            Vector3D P1 = s * r;
            Vector3D P2 = e * r;
            Vector3D P3 = new Vector3D(p1.X - p0.X - P1.X - P2.X, p1.Y - p0.Y - P1.Y - P2.Y, p1.Z - p0.Z - P1.Z - P2.Z);

            double Fs = Math.Sin(t);
            double Fe = 1d - Math.Cos(t);
            double Fb = (1d - Math.Cos(2d * t)) / 2d;

            double x = p0.X + Fs * P1.X + Fe * P2.X + Fb * P3.X;
            double y = p0.Y + Fs * P1.Y + Fe * P2.Y + Fb * P3.Y;
            double z = p0.Z + Fs * P1.Z + Fe * P2.Z + Fb * P3.Z;

            return new Point3D(x, y, z);
        }
    }
}
