using System.Collections.Generic;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.Core.SnapPointProvider
{
    /// <summary>
    /// Only the End mode is handled here; the other modes give no points for composite curves.
    /// </summary>
    internal class CompositeCurveSnapPointProvider : SnapPointProviderBase
    {
        public override List<SnapPoint> GetSnapPoints(ISelectableItem entity, DocumentModel viewport, System.Drawing.Point mouseLocation, SnapModes mode)
        {
            CompositeCurve composite = entity as CompositeCurve;
            List<SnapPoint> snapPoints = new List<SnapPoint>();

            if (composite == null)
                return snapPoints;

            // Extremes
            if ((mode & SnapModes.End) != 0)
            {
                // Gather all subcurves in the composite curve
                foreach (ICurve subCurve in composite.CurveList)
                {
                    // Every subcurve adds both of its ends, so a joint shared by neighbouring
                    // subcurves appears twice. The points are tied to the composite, and the
                    // parameter is taken on the composite's domain.
                    double tStart, tEnd;
                    composite.ClosestPointTo(subCurve.StartPoint, out tStart);
                    composite.ClosestPointTo(subCurve.EndPoint, out tEnd);
                    snapPoints.Add(new SnapPoint(subCurve.StartPoint, composite,
                        tStart, SnapModes.End));
                    snapPoints.Add(new SnapPoint(subCurve.EndPoint, composite,
                        tEnd, SnapModes.End));
                }
            }

            return snapPoints;
        }
    }
}
