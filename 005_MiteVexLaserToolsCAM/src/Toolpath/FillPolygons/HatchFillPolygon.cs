/*
 * Fills Polygon with one set of infill hatch lines. Compute clears earlier results, asks
 * BuildUtil.GetMeanderHatchFillCurves for lines using the boundary distance, offset, angle and
 * fill method, tags each line as infill, and stores them as a single set that GetFillCurves
 * returns. Polygon and the settings must be set before Compute.
 */
using gs;
using g3;
using MiteVex.Slicer.Data;
using System.Collections.Generic;
using System.Linq;
using MiteVex.Slicer;


namespace MiteVex.LaserTools.CAM.Toolpath.FillPolygons
{
    public class HatchFillPolygon : ICurvesFillPolygon, IHatchFillSettings
    {
        public GeneralPolygon2d Polygon { get; set; }

        #region IHatchFillSettings

        public double HatchAreaBoundaryDistance { get; set; }

        public double HatchOffset { get; set; }

        public bool ExactSpacing { get; set; }

        public double HatchAngleDeg { get; set; }

        public bool CenterHatches { get; set; } = true;

        public FillMethod FillMethod { get; set; } = FillMethod.Bidirectional;

        #endregion


        #region IFillPolygon

        public List<FillCurveSet2d> FillCurveSets { get; set; } = new List<FillCurveSet2d>();

        public bool Compute()
        {
            // Clearing first makes repeated Compute calls replace earlier results rather than add
            // to them.
            FillCurveSets.Clear();

            FillCurveSet2d hatchFill = new FillCurveSet2d("Hatch path");
            // Build and return fill polyline2ds
            List<FillPolyline2d> fillLines = BuildUtil.GetMeanderHatchFillCurves(
                Polygon,
                HatchAreaBoundaryDistance,
                HatchOffset,
                HatchAngleDeg,
                false,
                FillMethod, 
                RegionType.Part, 
                -1,
                new SlicerParameters { });

            // Each line is wrapped again with the Infill flag before being added.
            fillLines.ForEach(fc => hatchFill.Append(new FillPolyline2d(fc, FillTypeFlags.Infill)));
            FillCurveSets.Add(hatchFill);

            return true;
        }

        public List<FillCurveSet2d> GetFillCurves()
        {
            return FillCurveSets;
        }

        #endregion
    }
}
