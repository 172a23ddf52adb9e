/*
 * Builds the snap candidates offered on a Circle or Arc. Each hit becomes one SnapPoint carrying
 * the 3D position, the entity, its curve parameter and the mode that produced it. Every requested
 * mode is a separate bit test, so several kinds come back together in the order ends, middle,
 * quadrants, point on curve, tangent. That order matters, because the point-on-curve candidate is
 * dropped when an earlier one already sits within 0.01 in parameter. Non-circle entities yield an
 * empty list.
 */
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.Core.SnapPointProvider
{
    internal class CircleSnapPointProvider : SnapPointProviderBase
    {
        /// <summary>
        /// Parameter values of the four quadrant points; they are wrapped into the domain before
        /// use, so arcs keep only those they cover.
        /// </summary>
        private static readonly double[] QuadParams = { 0.0, System.Math.PI / 2.0, System.Math.PI, 3.0 * System.Math.PI / 2.0 };

        public override List<SnapPoint> GetSnapPoints(ISelectableItem entity, DocumentModel viewport, System.Drawing.Point mouseLocation, SnapModes mode)
        {
            Circle circle = entity as Circle;
            List<SnapPoint> snapPoints = new List<SnapPoint>();

            if (circle == null)
                return snapPoints;

            // Extremes
            if ((mode & SnapModes.End) != 0)
            {
                double t0 = circle.Domain.t0;
                double t1 = circle.Domain.t1;

                // Keep them in the increasing order 
                if (!circle.Domain.IsIncreasing)
                {
                    t0 = circle.Domain.t1;
                    t1 = circle.Domain.t0;
                }
                
                // An Arc has two distinct ends; a full circle closes on itself, so its start alone
                // stands for both.
                if (circle is Arc)
                {
                    Arc arc = circle as Arc;
                    snapPoints.Add(new SnapPoint(arc.StartPoint, arc, t0, SnapModes.End));
                    snapPoints.Add(new SnapPoint(arc.EndPoint, arc, t1, SnapModes.End));
                }
                else
                {
                    snapPoints.Add(new SnapPoint(circle.StartPoint, circle, t0, SnapModes.End)); 
                }
            }

            // Mid
            if ((mode & SnapModes.Mid) != 0)
            {
                double t0 = circle.Domain.t0;
                double t1 = circle.Domain.t1;

                // Keep them in the increasing order 
                if (!circle.Domain.IsIncreasing)
                {
                    t0 = circle.Domain.t1;
                    t1 = circle.Domain.t0;
                }

                // For an arc over [π/2, π] this gives 3π/4, the parameter halfway along the arc.
                double midT = t0 + (t1 - t0) * 0.5d;
                snapPoints.Add(new SnapPoint(circle.PointAt(midT), circle, midT, SnapModes.Mid));
            }

            // Quad: snap to the four cardinal points (0/π/2/π/3π/2)
            // that lie within the circle's parametric domain.
            if ((mode & SnapModes.Quad) != 0)
            {
                double domainMin = circle.Domain.Min;
                double domainMax = circle.Domain.Max;
                for (int i = 0; i < QuadParams.Length; i++)
                {
                    double u = QuadParams[i];
                    // Bring u into [domainMin, domainMax] — works for both full circles
                    // (Domain typically [0, 2π]) and arcs (e.g. [-π, π] or [0, π/2]).
                    while (u > domainMax) u -= 2 * System.Math.PI;
                    while (u < domainMin - 0.0001) u += 2 * System.Math.PI;
                    // Worked example for an arc over [0, π/2]: π first drops to -π, is lifted back
                    // to π, lies beyond the end by more than 0.0001 and is skipped, as is 3π/2,
                    // leaving 0 and π/2. Values within 0.0001 outside a bound are clamped onto it
                    // instead.
                    u = System.Math.Max(domainMin, u);
                    if (u > domainMax + 0.0001) continue;
                    u = System.Math.Min(domainMax, u);

                    snapPoints.Add(new SnapPoint(circle.PointAt(u), circle, u, SnapModes.Quad));
                }
            }

            if ((mode & SnapModes.PointOnCurve) != 0)
            {
                if (viewport.ScreenToPlane(mouseLocation, circle.Plane, out devDept.Geometry.Point3D onPlane))
                {
                    circle.ClosestPointTo(onPlane, out double onCircle);
                    // Compared only with the end, middle and quadrant candidates already listed,
                    // so the cursor point is not offered again where it sits on one of them; the
                    // tangent candidate below has no such check.
                    if (!snapPoints.Any(sp => System.Math.Abs(sp.CurveParam - onCircle) < 0.01))
                        snapPoints.Add(new SnapPoint(circle.PointAt(onCircle), circle, onCircle, SnapModes.PointOnCurve));
                }
            }

            // Tangent: the circle point nearest the cursor; the command makes its curve touch the
            // circle there.
            if ((mode & SnapModes.Tangent) != 0)
            {
                if (viewport.ScreenToPlane(mouseLocation, circle.Plane, out devDept.Geometry.Point3D onPlane))
                {
                    circle.ClosestPointTo(onPlane, out double onCircle);
                    snapPoints.Add(new SnapPoint(circle.PointAt(onCircle), circle, onCircle, SnapModes.Tangent));
                }
            }

            return snapPoints;
        }
    }
}
