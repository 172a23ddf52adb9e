/*
 * Builds snap candidates on an Ellipse or EllipticalArc in the same way as the circle provider,
 * with a centre snap added. It offers the ends, the domain midpoint, the points at parameters 0,
 * π/2, π and 3π/2 that fall inside the domain, and cursor points found by projecting the mouse
 * onto the ellipse's plane. Modes are independent bit tests, and a non-ellipse entity gives an
 * empty list. No duplicate check is made between the point-on-curve candidate and the others.
 */
using System.Collections.Generic;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
namespace MiteVex.LaserTools.Core.SnapPointProvider
{
    internal class EllipseSnapPointProvider : SnapPointProviderBase
    {
        private static readonly double[] QuadParams = { 0.0, System.Math.PI / 2.0, System.Math.PI, 3.0 * System.Math.PI / 2.0 };
        public override List<SnapPoint> GetSnapPoints(ISelectableItem entity, DocumentModel viewport, System.Drawing.Point mouseLocation, SnapModes mode)
        {
            Ellipse ellipse = entity as Ellipse;
            List<SnapPoint> snapPoints = new List<SnapPoint>();

            if (ellipse == null)
                return snapPoints;

            // Center
            if ((mode & SnapModes.Center) != 0)
                snapPoints.Add(new SnapPoint(ellipse.Center, ellipse, ellipse.Domain.Mid, SnapModes.Center));

            // Extremes
            if ((mode & SnapModes.End) != 0)
            {
                double t0 = ellipse.Domain.t0;
                double t1 = ellipse.Domain.t1;

                // Keep them in increasing order
                if (!ellipse.Domain.IsIncreasing)
                {
                    t0 = ellipse.Domain.t1;
                    t1 = ellipse.Domain.t0;
                }

                // An elliptical arc has separate ends; a closed ellipse is represented by its
                // start point alone.
                if (ellipse is EllipticalArc)
                {
                    EllipticalArc arc = ellipse as EllipticalArc;
                    snapPoints.Add(new SnapPoint(arc.StartPoint, arc, t0, SnapModes.End));
                    snapPoints.Add(new SnapPoint(arc.EndPoint, arc, t1, SnapModes.End));
                }
                else
                {
                    snapPoints.Add(new SnapPoint(ellipse.StartPoint, ellipse, t0, SnapModes.End));
                }
            }

            // Mid
            if ((mode & SnapModes.Mid) != 0)
            {
                double t0 = ellipse.Domain.t0;
                double t1 = ellipse.Domain.t1;

                // Keep them in increasing order
                if (!ellipse.Domain.IsIncreasing)
                {
                    t0 = ellipse.Domain.t1;
                    t1 = ellipse.Domain.t0;
                }

                // Halfway through the parameter range, e.g. 3π/4 for a domain of [π/2, π].
                double midT = t0 + (t1 - t0) * 0.5d;
                Point3D midPoint = ellipse.PointAt(midT);

                snapPoints.Add(new SnapPoint(midPoint, ellipse, midT, SnapModes.Mid));
            }

            if ((mode & SnapModes.Quad) != 0)
            {
                double domainMin = ellipse.Domain.Min;
                double domainMax = ellipse.Domain.Max;
                for (int i = 0; i < QuadParams.Length; i++)
                {
                    double u = QuadParams[i];
                    while (u > domainMax) u -= 2 * System.Math.PI;
                    while (u < domainMin - 0.0001) u += 2 * System.Math.PI;
                    // Worked example for a domain of [π/4, 7π/4]: 0 is lifted to 2π, lies beyond
                    // the end and is skipped, while π/2, π and 3π/2 need no wrapping and are kept.
                    // The 0.0001 tolerance lets values just outside a bound be clamped onto it.
                    u = System.Math.Max(domainMin, u);
                    if (u > domainMax + 0.0001) continue;
                    u = System.Math.Min(domainMax, u);

                    snapPoints.Add(new SnapPoint(ellipse.PointAt(u), ellipse, u, SnapModes.Quad));
                }
            }

            if ((mode & SnapModes.PointOnCurve) != 0)
            {
                if (viewport.ScreenToPlane(mouseLocation, ellipse.Plane, out Point3D onPlane))
                {
                    // The closest ellipse parameter to the projected cursor; when ScreenToPlane
                    // fails, no candidate is added.
                    ellipse.ClosestPointTo(onPlane, out double param);
                    snapPoints.Add(new SnapPoint(ellipse.PointAt(param), ellipse, param, SnapModes.PointOnCurve));
                }
            }

            // Tangent: the ellipse point nearest the cursor, where the new curve is to touch it.
            if ((mode & SnapModes.Tangent) != 0)
            {
                if (viewport.ScreenToPlane(mouseLocation, ellipse.Plane, out Point3D onPlane))
                {
                    ellipse.ClosestPointTo(onPlane, out double param);
                    snapPoints.Add(new SnapPoint(ellipse.PointAt(param), ellipse, param, SnapModes.Tangent));
                }
            }
            return snapPoints;
        }
    }
}
