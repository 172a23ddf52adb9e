using devDept.Eyeshot.Entities;
using DevExpress.XtraEditors;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MiteVex.LaserTools.Core.Util
{
    public static class RegionUtil
    {
        /// <summary>
        /// Joins the curves within a 0.01 tolerance, then builds a region from the closed loops, or
        /// from the open pieces chained into one composite curve.
        /// </summary>
        public static Region BuildRegionFromCurves(IList<ICurve> curves, bool Combine2CompositeCurve = false, bool forceClosed = false, bool errorMessageOnOpen = true)
        {
            Region region;
            var closedCurveList = new List<ICurve>();
            var openCurveList = new List<ICurve>();

            var connectedCurves = Utility.GetConnectedCurves(curves, 0.01);

            foreach (var curve in connectedCurves)
            {
                if(curve.IsClosed)
                {
                    closedCurveList.Add(curve);
                }
                else
                {
                    openCurveList.Add(curve);
                }
            }

            // The shortcut is taken only when at least one curve exists and every connected curve
            // is closed; an empty input falls through to the later checks.
            if (closedCurveList.Count > 0 && connectedCurves.Length == closedCurveList.Count)
            {
                // all selected curves are closed, no need to compose open curves into closed curves, because we can't fill the region with an open curve
                region = new Region(closedCurveList);
                region.SortAndOrient();
                return region;
            }

            // The open pieces are flattened into one composite; it only counts as a closed loop
            // when it has curves and they close end to end.
            var opencurves = new CompositeCurve(Geometry.CurveUtil.ToFlatCurveList(openCurveList, false));
            if(opencurves.CurveList.Count > 0 && opencurves.IsClosed)
            {
                //add closed curve obtained by the selected curves to the closed curve list.
                closedCurveList.Add(opencurves);
            }

            // The prompts appear only when nothing closed was found; with forceClosed the call
            // always returns null, and otherwise OK continues with the open outline.
            if(closedCurveList.Count == 0 && !opencurves.IsClosed)
            {
                if(forceClosed)
                {
                    XtraMessageBox.Show(Resources.Resources.sClosedProfileRequired, Resources.Resources.sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
                else if(errorMessageOnOpen)
                {
                    if (XtraMessageBox.Show(Resources.Resources.sSelectedCurvesNotClosed, Resources.Resources.sAppTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                    {
                        //the user cancelled it. Since selected curves are not closed, we show this message to warn the user that selected curve didn't compose a closed curve and the resulting area would be empty.
                        return null;
                    }
                }
            }

            // With Combine2CompositeCurve only the open pieces are used, even when closed loops
            // exist; otherwise each closed loop becomes its own contour, or the open outline is used when none exists.
            if (Combine2CompositeCurve)
            {
                region = new Region(opencurves);
            }
            else
            {
                region = closedCurveList.Count > 0 ? new Region(closedCurveList) : new Region(opencurves);
            }

            region.SortAndOrient();

            return region;
        }

        /// <returns>A list of Regions containing each just one contour.</returns>
        public static List<Region> BuildRegionsFromRegionWithMultipleContours(Region region)
        {
            var ret = new List<Region>();

            //We start with the first region of all
            ret.Add(new Region(region.ContourList[0]));

            //The other regions contains all the other contour inside the region
            //We need to find if the contours are encapsulated by other contours...
            for (int i = 1; i < region.ContourList.Count; i++)
            {
                var newReg = new Region(region.ContourList[i]);

                Region? finalReg = null;
                // The first match wins, so a contour touching two regions is added only to the
                // earlier one.
                foreach (var regionToCheck in ret)
                {
                    var intersections = Region.Intersection(regionToCheck, newReg);
                    if (intersections != null && intersections.Length > 0)
                    {
                        finalReg = regionToCheck;
                        break;
                    }
                }

                if (finalReg != null)
                {
                    //...if so, the contour inside is added to it and it can be safely ignored
                    finalReg.ContourList.Add(region.ContourList[i]);
                }
                else
                {
                    //if not, it's the case of a composite region (Region A composed by B & C)
                    ret.Add(newReg);
                }
            }

            //set them to clockwise to help boolean union, but this must be the case only if they use arcs in new print engine
            foreach (var r in ret)
            {
                r.SortAndOrient();
            }

            return ret;
        }
    }
}
