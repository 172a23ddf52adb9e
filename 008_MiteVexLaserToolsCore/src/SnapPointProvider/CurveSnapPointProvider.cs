/*
 * Produces snap candidates on a general Curve: the domain midpoint, the two ends, the point
 * nearest the cursor for point-on-curve and tangent snaps, and the inner knots. Unlike the circle
 * and ellipse providers, the cursor is not projected onto a plane; the start of the picking ray
 * serves as the reference point.
 */
using System.Collections.Generic;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.Core.SnapPointProvider
{
    internal class CurveSnapPointProvider : SnapPointProviderBase
    {
        public override List<SnapPoint> GetSnapPoints(ISelectableItem entity, DocumentModel viewport, System.Drawing.Point mouseLocation, SnapModes mode)
        {
            Curve naked = entity as Curve;
            List<SnapPoint> snapPoints = new List<SnapPoint>();

            if (naked == null)
                return snapPoints;

            // mid curve extreme
            if ((mode & SnapModes.Mid) != 0)
                snapPoints.Add(new SnapPoint(naked.PointAt(naked.Domain.Mid), naked, naked.Domain.Mid, SnapModes.Mid));

            // curve extremes
            if ((mode & SnapModes.End) != 0)
            {
                // With a decreasing domain the start point lies at t1, so the parameter is chosen
                // to match the point, not the bound's name.
                snapPoints.Add(new SnapPoint(naked.StartPoint, naked,
                    naked.Domain.IsIncreasing ? naked.Domain.t0 : naked.Domain.t1, SnapModes.End));
                snapPoints.Add(new SnapPoint(naked.EndPoint, naked,
                    naked.Domain.IsIncreasing ? naked.Domain.t1 : naked.Domain.t0, SnapModes.End));
            }

            if ((mode & SnapModes.PointOnCurve) != 0)
            {
                // Any exception from picking or the closest-point search is swallowed, so a
                // failure only leaves this candidate out.
                try
                {
                    Point3D pnt = viewport.GetPickingRay(mouseLocation).StartPoint;
                    naked.ClosestPointTo(pnt, out var onCurve);
                    snapPoints.Add(new SnapPoint(naked.PointAt(onCurve), naked, onCurve, SnapModes.PointOnCurve));
                }
                catch { }
            }

            // Tangent: the curve point nearest the cursor, as for the point on the curve.
            if ((mode & SnapModes.Tangent) != 0)
            {
                try
                {
                    Point3D pnt = viewport.GetPickingRay(mouseLocation).StartPoint;
                    naked.ClosestPointTo(pnt, out var onCurve);
                    snapPoints.Add(new SnapPoint(naked.PointAt(onCurve), naked, onCurve, SnapModes.Tangent));
                }
                catch { }
            }

            // Knots: one point at each distinct inner knot (the ends are the End snaps).
            if ((mode & SnapModes.Knot) != 0 && naked.KnotVector != null)
            {
                // last starts as NaN, which equals nothing, so the first inner knot always passes
                // the repeat test.
                double t0 = naked.Domain.Min, t1 = naked.Domain.Max, last = double.NaN;
                foreach (double k in naked.KnotVector)
                {
                    // Knot vectors are non-decreasing, so comparing with the previous kept knot
                    // drops repeats: knots {0,0,0,0.5,0.5,1,1,1} on [0,1] give a single snap at
                    // 0.5.
                    if (k <= t0 || k >= t1 || k == last)
                        continue;
                    last = k;
                    snapPoints.Add(new SnapPoint(naked.PointAt(k), naked, k, SnapModes.Knot));
                }
            }
            return snapPoints;
        }
    }
}
