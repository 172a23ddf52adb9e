/*
 * Turns a planar face contour into curves for the solver. ToContourCurves converts Eyeshot lines
 * and arcs into ContourCurve pieces, splitting wide arcs in two and tessellating other entities.
 * BuildSolveCurve maps those pieces into the work plane and rebuilds them as Eyeshot lines and
 * arcs in one CompositeCurve. Each arc is rebuilt and checked by BuildPlanarArc through
 * Circumcenter2D. A rejected arc, a gap between pieces, a mismatch with the polyline ends or a
 * failed build makes BuildSolveCurve return the polyline through the planar vertices instead.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Grinding;

namespace MiteVex.LaserTools.CAM.Geometry
{
    /// <summary>
    /// The contour carried at curve resolution: the exact lines and arcs of
    /// a planar face in its work plane.  When an arc cannot be rebuilt from
    /// its three points or the pieces do not join, the tessellated polyline
    /// is used instead.
    /// </summary>
    public static class PlanarContourBuilder
    {
        /// <summary>
        /// Distance within which ends must meet; scaled by the radius, it also bounds the arc
        /// midpoint check.
        /// </summary>
        private const double JoinTolerance = 0.001;

        /// <summary>Largest sweep (170 degrees) taken as one exact arc piece.</summary>
        private const double MaxExactArcSweep = 2.9670597283903604;

        public static CompositeCurve BuildSolveCurve(
            PlanarWorkPlaneBridge plane,
            devDept.Geometry.Point3D[] planarVertices,
            IList<ContourCurve> exactCurves,
            bool reversed,
            out string source)
        {
            // source stays "polyline" on every fallback path and is replaced only when the exact
            // curve is built.
            source = "polyline";
            CompositeCurve polyline = new CompositeCurve(new List<ICurve>
            {
                new LinearPath(planarVertices)
            });
            if (exactCurves == null || exactCurves.Count == 0)
            {
                return polyline;
            }

            List<ICurve> pieces = new List<ICurve>(exactCurves.Count);
            int arcCount = 0;
            int segmentCount = 0;
            for (int k = 0; k < exactCurves.Count; k++)
            {
                // With reversed set, the curves are walked backwards with their ends swapped; an
                // arc's middle point is the same in both directions.
                ContourCurve curve = exactCurves[reversed ? exactCurves.Count - 1 - k : k];
                Vec2 start = plane.To2D(reversed ? curve.End : curve.Start);
                Vec2 end = plane.To2D(reversed ? curve.Start : curve.End);
                if (!curve.IsArc)
                {
                    pieces.Add(new Line(ToPoint(start), ToPoint(end)));
                    segmentCount++;
                    continue;
                }
                ICurve arc = BuildPlanarArc(start, plane.To2D(curve.Mid), end);
                if (arc == null)
                {
                    GrindingDiagnostics.Log(string.Format(
                        CultureInfo.InvariantCulture,
                        "CONTOUR arc[{0}] rejected → falling back to the tessellated polyline", k));
                    return polyline;
                }
                pieces.Add(arc);
                arcCount++;
            }
            // The exact pieces must start and end within tolerance of the first and last planar
            // vertices.
            if (pieces[0].StartPoint.DistanceTo(planarVertices[0]) > JoinTolerance ||
                pieces[pieces.Count - 1].EndPoint.DistanceTo(planarVertices[planarVertices.Length - 1])
                    > JoinTolerance)
            {
                return polyline;
            }
            // Each piece must start where the previous one ends.
            for (int i = 1; i < pieces.Count; i++)
            {
                if (pieces[i - 1].EndPoint.DistanceTo(pieces[i].StartPoint) > JoinTolerance)
                {
                    return polyline;
                }
            }
            // Any exception from building the composite falls back to the polyline.
            try
            {
                CompositeCurve result = new CompositeCurve(pieces);
                source = string.Format(CultureInfo.InvariantCulture,
                    "curves({0} Bögen, {1} Linien)", arcCount, segmentCount);
                return result;
            }
            catch (Exception ex)
            {
                GrindingDiagnostics.Log("CONTOUR exact curve build failed, using polyline: " + ex.Message);
                return polyline;
            }
        }

        /// <summary>
        /// The planar arc through start, mid and end; the third point
        /// decides the sweep and fixes the direction.
        /// </summary>
        public static ICurve BuildPlanarArc(Vec2 start, Vec2 mid, Vec2 end)
        {
            Vec2 center;
            // Collinear points give no arc, and BuildSolveCurve then falls back.
            if (!Circumcenter2D(start, mid, end, out center))
            {
                return null;
            }
            double radius = (start - center).Length;
            if (radius < 1e-9)
            {
                return null;
            }
            // sweep is the counter-clockwise angle from start to end in [0, 2π), and the arc runs
            // counter-clockwise when mid lies inside it. Example: t0 = 0, t1 = π/2, tm = π/4 gives
            // ccw; with tm = π the arc is built counter-clockwise from end to start over 3π/2 and
            // then reversed.
            double t0 = (start - center).Angle;
            double tm = (mid - center).Angle;
            double t1 = (end - center).Angle;
            double sweep = Normalize2Pi(t1 - t0);
            bool ccw = Normalize2Pi(tm - t0) < sweep;
            try
            {
                Arc arc = ccw
                    ? new Arc(center.X, center.Y, 0.0, radius, t0, t0 + sweep)
                    : new Arc(center.X, center.Y, 0.0, radius, t1, t1 + Normalize2Pi(t0 - t1));
                if (!ccw)
                {
                    arc.Reverse();
                }
                // The rebuilt ends must match the given points.
                if (arc.StartPoint.DistanceTo(ToPoint(start)) > JoinTolerance ||
                    arc.EndPoint.DistanceTo(ToPoint(end)) > JoinTolerance)
                {
                    return null;
                }
                // The point at mid-domain must lie within max(tolerance, radius × tolerance) of
                // mid, so a radius of 50 allows 0.05.
                Point3D on = arc.PointAt((arc.Domain.Min + arc.Domain.Max) * 0.5);
                return on.DistanceTo(ToPoint(mid)) <= Math.Max(JoinTolerance, radius * JoinTolerance)
                    ? arc
                    : null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>Centre of the circle through three points, false when collinear.</summary>
        public static bool Circumcenter2D(Vec2 a, Vec2 b, Vec2 c, out Vec2 center)
        {
            // d is zero for collinear points; the 1e-12 test is absolute.
            double d = 2.0 * (a.X * (b.Y - c.Y) + b.X * (c.Y - a.Y) + c.X * (a.Y - b.Y));
            if (Math.Abs(d) < 1e-12)
            {
                center = new Vec2();
                return false;
            }
            double a2 = a.X * a.X + a.Y * a.Y;
            double b2 = b.X * b.X + b.Y * b.Y;
            double c2 = c.X * c.X + c.Y * c.Y;
            // Example: (1,0), (0,1) and (-1,0) give d = 4, cx = 0 and cy = 0, so the centre is
            // (0,0).
            double cx = (a2 * (b.Y - c.Y) + b2 * (c.Y - a.Y) + c2 * (a.Y - b.Y)) / d;
            double cy = (a2 * (c.X - b.X) + b2 * (a.X - c.X) + c2 * (b.X - a.X)) / d;
            center = new Vec2(cx, cy);
            return true;
        }

        /// <summary>Signed area: positive counter-clockwise.</summary>
        public static double SignedArea2D(devDept.Geometry.Point3D[] vertices)
        {
            // Shoelace sum including the closing edge from the last vertex to the first: a
            // counter-clockwise unit square gives +1.
            double sum = 0.0;
            for (int i = 0; i < vertices.Length; i++)
            {
                devDept.Geometry.Point3D a = vertices[i];
                devDept.Geometry.Point3D b = vertices[(i + 1) % vertices.Length];
                sum += a.X * b.Y - b.X * a.Y;
            }
            return 0.5 * sum;
        }

        public static bool IsClosed(devDept.Geometry.Point3D[] vertices, double tolerance = 0.001)
        {
            // Two or fewer vertices never count as closed; only X and Y of the first and last
            // vertex are compared.
            if (vertices == null || vertices.Length <= 2)
            {
                return false;
            }
            double dx = vertices[0].X - vertices[vertices.Length - 1].X;
            double dy = vertices[0].Y - vertices[vertices.Length - 1].Y;
            return Math.Sqrt(dx * dx + dy * dy) < tolerance;
        }

        /// <summary>
        /// Equivalent planar contour curves of an Eyeshot entity
        /// sequence: Lines map onto <see cref="ContourCurve.Seg"/>, Arcs
        /// onto <see cref="ContourCurve.Arc"/> by their midpoint.  Arcs
        /// sweeping more than 170 degrees are split into two halves through
        /// their quarter points; full circles and every other entity are
        /// tessellated.
        /// </summary>
        public static List<ContourCurve> ToContourCurves(
            IEnumerable<ICurve> curves, double tessellationStep = 0.25)
        {
            List<ContourCurve> result = new List<ContourCurve>();
            if (curves == null)
            {
                return result;
            }
            foreach (ICurve curve in curves)
            {
                // Null entries are skipped.
                if (curve == null)
                {
                    continue;
                }
                Line line = curve as Line;
                if (line != null)
                {
                    result.Add(ContourCurve.Seg(line.StartPoint, line.EndPoint));
                    continue;
                }
                Arc arc = curve as Arc;
                if (arc != null && !arc.IsCircle)
                {
                    // Up to 170 degrees one exact piece with its midpoint;
                    // a larger sweep is split into two halves through the
                    // quarter points.
                    if (arc.AngleInRadians <= MaxExactArcSweep)
                    {
                        result.Add(ContourCurve.Arc(arc.StartPoint, arc.MidPoint, arc.EndPoint));
                        continue;
                    }
                    devDept.Geometry.Point3D[] quarters = null;
                    try
                    {
                        // Points at quarter lengths should give five points from start to end;
                        // fewer points, or a throw, sends the arc to tessellation.
                        quarters = arc.GetPointsByLength(arc.Length() / 4.0);
                    }
                    catch
                    {
                    }
                    if (quarters != null && quarters.Length >= 5)
                    {
                        result.Add(ContourCurve.Arc(quarters[0], quarters[1], quarters[2]));
                        result.Add(ContourCurve.Arc(quarters[2], quarters[3], quarters[4]));
                        continue;
                    }
                }
                AppendTessellated(result, curve, tessellationStep);
            }
            return result;
        }

        private static void AppendTessellated(List<ContourCurve> result, ICurve curve, double tessellationStep)
        {
            devDept.Geometry.Point3D[] pts = null;
            try
            {
                // A failed or too-short tessellation adds nothing for this curve.
                pts = curve.GetPointsByLength(tessellationStep);
            }
            catch
            {
            }
            if (pts == null || pts.Length < 2)
            {
                return;
            }
            // Each pair of consecutive points becomes one segment.
            for (int i = 1; i < pts.Length; i++)
            {
                result.Add(ContourCurve.Seg(pts[i - 1], pts[i]));
            }
        }

        private static devDept.Geometry.Point3D ToPoint(Vec2 v)
        {
            return new devDept.Geometry.Point3D(v.X, v.Y, 0.0);
        }

        private static double Normalize2Pi(double angle)
        {
            // % keeps the sign of the angle, so a negative result is shifted up: -π/2 becomes
            // 3π/2.
            double value = angle % (2.0 * Math.PI);
            return value < 0.0 ? value + 2.0 * Math.PI : value;
        }
    }
}
