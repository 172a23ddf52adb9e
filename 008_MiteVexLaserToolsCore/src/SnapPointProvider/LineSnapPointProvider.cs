/*
 * Produces snap candidates on a Line: its midpoint, its two ends, and the point where the cursor's
 * picking ray meets it. The middle and end blocks set flags that the point-on-curve block reads,
 * so they must run first. A cursor point landing on an end or the middle is dropped when that snap
 * is already offered.
 */
using System.Collections.Generic;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.Core.SnapPointProvider
{
    internal class LineSnapPointProvider : SnapPointProviderBase
    {
        public override List<SnapPoint> GetSnapPoints(ISelectableItem entity, DocumentModel viewport, System.Drawing.Point mouseLocation, SnapModes mode)
        {
            Line line = entity as Line;
            List<SnapPoint> snapPoints = new List<SnapPoint>();
            
            if (line == null)
                return snapPoints;

            bool endInMode = false;
            bool midInMode = false;

            if ((mode & SnapModes.Mid) != 0)
            {
                midInMode = true;
                snapPoints.Add(new SnapPoint(line.MidPoint, line, line.Domain.Mid, SnapModes.Mid));
            }
            if ((mode & SnapModes.End) != 0)
            {
                endInMode = true;
                // With a decreasing domain the start lies at t1, so the parameter follows the
                // point.
                snapPoints.Add(new SnapPoint(line.StartPoint, line, line.Domain.IsIncreasing ? line.Domain.t0 : line.Domain.t1, SnapModes.End));
                snapPoints.Add(new SnapPoint(line.EndPoint, line, line.Domain.IsIncreasing ? line.Domain.t1 : line.Domain.t0, SnapModes.End));
            }

            // Intersection of the picking ray with the line.
            if ((mode & SnapModes.PointOnCurve) != 0)
            {
                Line viewVector = viewport.GetPickingRay(mouseLocation);

                Point3D tmpPnt0, tmpPnt1;
                double tmpPar0, tmpPar1;

                Segment3D ln0 = new Segment3D(line.StartPoint, line.EndPoint);
                Segment3D ln1 = new Segment3D(viewVector.StartPoint, viewVector.EndPoint);
                if (Segment3D.Intersection(ln0, ln1, true, out tmpPnt0, out tmpPnt1, out tmpPar0, out tmpPar1))
                {
                    tmpPar0 = System.Math.Max(0, System.Math.Min(tmpPar0, 1)); // force 0 <= tmpPar0 <= 1

                    // Tolerances are in the 0–1 segment fraction: within 0.001 of either end, or
                    // between 0.49 and 0.51, counts as on an end or the middle.
                    bool tooMuchClose00 = tmpPar0 < 0.001 || tmpPar0 > 0.999;
                    bool tooMuchClose05 = tmpPar0 > 0.49 && tmpPar0 < 0.51;

                    if ((tooMuchClose00 && endInMode) || (tooMuchClose05 && midInMode)) { }
                    else
                    {
                        // Maps the fraction onto the line's domain: with a domain of [0, 10], a
                        // fraction of 0.25 becomes 2.5.
                        tmpPar0 = (1 - tmpPar0) * line.Domain.t0 + tmpPar0 * line.Domain.t1;
                        snapPoints.Add(new SnapPoint(line.PointAt(tmpPar0), line, tmpPar0, SnapModes.PointOnCurve));
                    }
                }
            }

            return snapPoints;
        }
    }
}
