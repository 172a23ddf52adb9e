/*
 * Builds the toolpath for a planar region with holes as an ordered list of fill curve sets:
 * optional boundary loops, repeated contour offsets grown either from the holes (inside-out) or
 * from the outer boundary, optional build contours, and finally infill in the area left inside the
 * last loops. Compute resets FillCurveSets and runs BuildRegion, which appends sets in the order
 * GetFillCurves later returns them. Infill is made per area by InfillFactory, set up by
 * InfillConfig, computed, and merged into one set. The Invert flag is toggled during building and
 * keeps its value across Compute calls.
 */
using gs;
using g3;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.Slicer;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.CAM.Toolpath.FillPolygons
{
    public class CutoutFillPolygon : ICurvesFillPolygon
    {
        /// <summary>
        /// Only stores its inputs; nothing is computed until Compute.
        /// </summary>
        public CutoutFillPolygon(CAMGeometryPlanarPolygonalRegion region, ICutoutFillSettings fillSettings, FillPolygonFactory infillFactory, Action<ICurvesFillPolygon> infillConfig)
        {
            Region = region;
            Settings = fillSettings;
            InfillFactory = infillFactory;
            InfillConfig = infillConfig;
        }

        public double HatchAngle { get; set; }

        private ICutoutFillSettings Settings { get; set; }

        private Action<ICurvesFillPolygon> InfillConfig { get; set; }

        private Func<ICurvesFillPolygon> InfillCreateFillPolygonFunc { get; set; }

        private CAMGeometryPlanarPolygonalRegion Region { get; }

        /// <summary>
        /// Read-only view of the region's polygon; there is no setter.
        /// </summary>
        public GeneralPolygon2d Polygon 
        {
            get
            {
                return Region.RegionPolygon;
            }
        }

        private FillPolygonFactory InfillFactory { get; set; }

        public List<FillCurveSet2d> FillCurveSets { get; set; }

        public bool Invert { get; set; }

        /// <summary>
        /// Runs every step in order and chooses between two branches; whichever runs leaves
        /// lastInnerLoops holding the areas to infill and lastOuterLoops holding the holes to cut
        /// from them, which AddInfill receives in that order as lastOuterContours and
        /// lastHoleContours.
        /// </summary>
        private void BuildRegion()
        {
            Frame f = new Frame(Region.LocalPlane);
            Polygon2d outerBoundarySrc = Region.RegionPolygon.Outer;
            List<Polygon2d> inners = Region.RegionPolygon.Holes.ToList();

            // Correct inner contours: result == 0, keep original, equals source, re-use boundaries

            GeneralPolygon2d referenceOuterBoundary = null;
            // A correction of 0 uses a copy of the outer loop unchanged; otherwise the loop is
            // offset with round corners and only the first resulting polygon is kept.
            if (Settings.OuterContourCorrection == 0)
            {
                referenceOuterBoundary = new GeneralPolygon2d(outerBoundarySrc);
            }
            else
            {
                referenceOuterBoundary = GeometryUtil.OffsetOuter(new List<GeneralPolygon2d>() { new GeneralPolygon2d(outerBoundarySrc) }, Settings.OuterContourCorrection, devDept.Eyeshot.Entities.cornerType.Round, 0).First();
            }

            List<GeneralPolygon2d> correctedInnerBoundaries = null;
            // Each hole is offset by the negated HoleContourCorrection; through SelectMany one
            // hole can yield zero or several polygons.
            if (Settings.HoleContourCorrection == 0)
            {
                correctedInnerBoundaries = inners.ConvertAll(h => new GeneralPolygon2d(h));
            }
            else
            {
                correctedInnerBoundaries = inners.SelectMany(h => GeometryUtil.Offset(new GeneralPolygon2d(h), -Settings.HoleContourCorrection)).ToList();
            }

            // Corrected inner curves, optionally offset them

            List<GeneralPolygon2d> offsetInnerBoundaries = correctedInnerBoundaries.SelectMany(h => GeometryUtil.Offset(h, -Settings.HoleContourOffset)).ToList();

            // Add first boundary only of selected

            if (Settings.ToolpathOrderSettings.BoundariesFirst)
            {
                // With BoundariesFirst on, boundary sets come before every contour set; the
                // branches below add them later when it is off.
                AddBoundaries(referenceOuterBoundary, correctedInnerBoundaries);
            }

            // These are replaced by the offset passes below and decide where infill goes.
            List<GeneralPolygon2d> lastInnerLoops = null;
            List<GeneralPolygon2d> lastOuterLoops = null;

            // A negative ContourOffsets means 40 passes; for example -1 gives 40 and 3 gives 3.
            int contourCount = Settings.ContourOffsets < 0d ? 40 : Settings.ContourOffsets;

            FillCurveSet2d contoursFill = new FillCurveSet2d("Inner contour offset");
            FillCurveSet2d contoursFillExpanded = new FillCurveSet2d("Outer contour offset");

            FillCurveSet2d outerBuildContours = new FillCurveSet2d("Outer build contour");

            FillCurveSet2d innerBuildContours = new FillCurveSet2d("Inner build contour");

            #region Inside-out

            // The inside-out branch runs only when there are holes; InsideOut on a hole-free
            // region falls to the else branch, which reverses the loop order instead.
            if (inners.Count > 0 && Settings.InsideOut)
            {
                List<PolyLine2d> toolpaths;

                // The outer boundary is the only loop passed as the third list here, and it stays
                // the infill area unless the outer build contours below replace it.
                lastInnerLoops = new List<GeneralPolygon2d>() { referenceOuterBoundary };
                // Contours start from the corrected holes with step -HoleContourOffset; the loops
                // returned through out become the holes AddInfill cuts from the infill area.
                toolpaths = GeometryUtil.TrimmedOffset(contourCount, -Settings.HoleContourOffset, Settings.ContourTolerance, correctedInnerBoundaries, correctedInnerBoundaries, lastInnerLoops, out lastOuterLoops);
                toolpaths.ForEach(fc => contoursFill.Append(new FillPolyline2d(fc, FillTypeFlags.InnerContour)));

                // Final contour fill

                FillCurveSets.Add(contoursFill);

                // Build contours for inside-out (never add infill with these)

                if (Settings.OuterBuildContourOffsets > 0)
                {
                    // Only a negative OuterContourOffset lets the build contours' final loops
                    // replace lastInnerLoops and so shrink the infill area; otherwise the out
                    // result is discarded.
                    if (Settings.OuterContourOffset < 0)
                    {
                        toolpaths = GeometryUtil.TrimmedOffset(Settings.OuterBuildContourOffsets, -Settings.OuterContourOffset, Settings.ContourTolerance, new List<GeneralPolygon2d>() { referenceOuterBoundary }, offsetInnerBoundaries, new List<GeneralPolygon2d>(),
                            out lastInnerLoops);
                    }
                    else
                    {
                        toolpaths = GeometryUtil.TrimmedOffset(Settings.OuterBuildContourOffsets, -Settings.OuterContourOffset, Settings.ContourTolerance, new List<GeneralPolygon2d>() { referenceOuterBoundary }, offsetInnerBoundaries, new List<GeneralPolygon2d>(),
                            out _);
                    }
                    
                    toolpaths.ForEach(fc => outerBuildContours.Append(new FillPolyline2d(fc, FillTypeFlags.OuterContour)));

                    FillCurveSets.Add(outerBuildContours);


                }

                // Hole build contours use +HoleContourOffset, the opposite sign of the main pass,
                // and are limited by the current infill area in lastInnerLoops.
                if (Settings.HoleBuildContourOffsets > 0)
                {
                    toolpaths = GeometryUtil.TrimmedOffset(Settings.HoleBuildContourOffsets, Settings.HoleContourOffset, Settings.ContourTolerance, correctedInnerBoundaries, new List<GeneralPolygon2d>(), lastInnerLoops,
                        out _);

                    if (Settings.ContourOffsets == 0 && Settings.HoleBuildContourOffsets == 0) lastOuterLoops = correctedInnerBoundaries;
                    toolpaths.ForEach(fc => innerBuildContours.Append(new FillPolyline2d(fc, FillTypeFlags.InnerContour)));

                    FillCurveSets.Add(innerBuildContours);

                }

                // In this branch, boundaries come after all contour and build contour sets.
                if (Settings.ToolpathOrderSettings.BoundariesFirst == false)
                {
                    AddBoundaries(referenceOuterBoundary, correctedInnerBoundaries);
                }
            }
            #endregion
            else
            {
                // Contours grow from the corrected outer boundary with step OuterContourOffset,
                // with the holes given as the second list; the final loops become the infill area.
                List<PolyLine2d> toolpaths = GeometryUtil.TrimmedOffset(contourCount, Settings.OuterContourOffset, Settings.ContourTolerance, new List<GeneralPolygon2d>() { referenceOuterBoundary }, correctedInnerBoundaries, new List<GeneralPolygon2d>(),
                    out lastInnerLoops);


                // Here the corrected holes themselves are what AddInfill cuts out.
                lastOuterLoops = correctedInnerBoundaries;

                if (Settings.InsideOut)
                {
                    // Only reached when the region has no holes, so InsideOut is carried out by
                    // reversing the order of the loops.
                    toolpaths.Reverse();
                }

                toolpaths.ForEach(fc => contoursFillExpanded.Append(new FillPolyline2d(fc, FillTypeFlags.OuterContour)));

                // After contours

                FillCurveSets.Add(contoursFillExpanded);

                // Here boundaries come after the main contours but before the build contours,
                // unlike the inside-out branch.
                if (Settings.ToolpathOrderSettings.BoundariesFirst == false)
                {
                    AddBoundaries(referenceOuterBoundary, correctedInnerBoundaries);
                }

                if (Settings.OuterBuildContourOffsets > 0)
                {
                    if (Settings.OuterContourOffset < 0)
                    {
                        toolpaths = GeometryUtil.TrimmedOffset(Settings.OuterBuildContourOffsets, -Settings.OuterContourOffset, Settings.ContourTolerance, new List<GeneralPolygon2d>() { referenceOuterBoundary }, offsetInnerBoundaries, new List<GeneralPolygon2d>(),
                            out lastInnerLoops);
                    }
                    else
                    {
                        toolpaths = GeometryUtil.TrimmedOffset(Settings.OuterBuildContourOffsets, -Settings.OuterContourOffset, Settings.ContourTolerance, new List<GeneralPolygon2d>() { referenceOuterBoundary }, offsetInnerBoundaries, new List<GeneralPolygon2d>(),
                            out _);
                    }
                    toolpaths.ForEach(fc => outerBuildContours.Append(new FillPolyline2d(fc, FillTypeFlags.OuterContour)));

                    FillCurveSets.Add(outerBuildContours);

                }

                if (Settings.HoleBuildContourOffsets > 0)
                {
                    // The final hole build loops become the holes for infill, unless
                    // HoleContourOffset is positive, in which case the corrected holes are
                    // restored below.
                    toolpaths = GeometryUtil.TrimmedOffset(Settings.HoleBuildContourOffsets, Settings.HoleContourOffset, Settings.ContourTolerance, correctedInnerBoundaries, new List<GeneralPolygon2d>(), lastInnerLoops,
                        out lastOuterLoops);

                    if (Settings.HoleContourOffset > 0) lastOuterLoops = correctedInnerBoundaries;
                    toolpaths.ForEach(fc => innerBuildContours.Append(new FillPolyline2d(fc, FillTypeFlags.InnerContour)));

                    FillCurveSets.Add(innerBuildContours);

                }

            }

            // Boundary and contour sets are all affected; the infill set is added after this loop
            // and is never reversed here. Example: Invert false, alternation on, three sets: the
            // first stays, the second is reversed, the third stays, and Invert ends true for the
            // next Compute.
            foreach (FillCurveSet2d fillCurveSet in FillCurveSets)
            {
                if (Invert)
                {
                    fillCurveSet.ReverseAll();
                }

                if (Settings.ToolpathOrderSettings.AlternateDirectionPerContour)
                {
                    Invert = !Invert;
                }
            }

            // Add infill
            AddInfill(lastInnerLoops, lastOuterLoops);
        }


        /// <summary>
        /// Each area keeps only its outer loop; its own holes are dropped and only lastHoleContours
        /// decides what is cut out. Nothing is added when AddInfill is off or no factory is set.
        /// </summary>
        private void AddInfill(List<GeneralPolygon2d> lastOuterContours, List<GeneralPolygon2d> lastHoleContours)
        {
            FillCurveSet2d solidInfill = new FillCurveSet2d();

            if (Settings.AddInfill && InfillFactory != null)
            {
                #region Build infill areas

                foreach (GeneralPolygon2d areaToBeInfilled in lastOuterContours)
                {
                    List<GeneralPolygon2d> infillAreas = new List<GeneralPolygon2d>() { new GeneralPolygon2d(areaToBeInfilled.Outer) };

                    if (lastHoleContours != null)
                    {
                        foreach (GeneralPolygon2d infillArea in lastHoleContours)
                        {
                            // Only the hole contour's outer loop is used, and it is made clockwise
                            // before AddHole receives it.
                            Polygon2d holePoly = new Polygon2d(infillArea.Outer);

                            if (holePoly.IsClockwise == false)
                            {
                                holePoly.Reverse();
                            }

                            // The hole is punched into each area piece whose outer loop holds it
                            // fully; it is subtracted from the other pieces. Subtraction may split
                            // an area into several pieces, so later holes are applied to each piece.
                            infillAreas = infillAreas.SelectMany(ha =>
                            {
                                if (!ha.Outer.Contains(holePoly))
                                    return GeometryUtil.Difference(ha, infillArea);
                                ha.AddHole(holePoly, true, true);
                                return new List<GeneralPolygon2d>() { ha };
                            }).ToList();
                        }
                    }

                    // Every piece left after the cuts is filled separately and merged into the
                    // same set.
                    foreach (GeneralPolygon2d infillArea in infillAreas)
                    {
                        AddAreaInfill(solidInfill, infillArea);
                    }
                }

                #endregion
                // When infill is enabled, this set is added even if no area produced curves.
                FillCurveSets.Add(solidInfill);
            }
        }


        /// <summary>
        /// Curves from all sets of the child polygon are flattened into solidInfill, so the child's
        /// set grouping and names are lost.
        /// </summary>
        private void AddAreaInfill(FillCurveSet2d solidInfill, GeneralPolygon2d infillArea)
        {
            ICurvesFillPolygon fillPolygon = GetInfillFillPolygon(infillArea);
            fillPolygon.Compute();

            List<FillCurveSet2d> curves = fillPolygon.GetFillCurves();
            if (curves.Count > 0)
            {
                // Appends only when at least one child set holds curves.
                if (curves.Any(cs => cs.FillCurvesInOrder.Count > 0))
                {
                    solidInfill.Append(curves.SelectMany(fc => fc.FillCurvesInOrder));
                }
            }
        }


        private ICurvesFillPolygon GetInfillFillPolygon(GeneralPolygon2d infillArea)
        {
            // A new fill polygon is made for each area, and InfillConfig is applied before Compute
            // so its settings take effect for every area.
            ICurvesFillPolygon fillPoly = InfillFactory(infillArea);
            InfillConfig(fillPoly);
            return fillPoly;
        }

        /// <summary>
        /// Output inner and/or outer boundaries
        /// </summary>
        /// <param name="outerBoundary"></param>
        /// <param name="innerBoundaries"></param>
        private void AddBoundaries(GeneralPolygon2d outerBoundary, List<GeneralPolygon2d> innerBoundaries)
        {
            // All hole loops go into one set; InnerBoundaryFirst only decides whether that set
            // comes before or after the outer loop's set. The BoundaryFirst flag is set even when
            // boundaries are added after the contours.
            FillCurveSet2d holeBoundariesToolpath = new FillCurveSet2d("Inner contour");
            FillCurveSet2d outerBoundaryToolpath = new FillCurveSet2d("Outer contour");

            if (Settings.ToolpathOrderSettings.InnerBoundaryFirst)
            {
                if (Settings.ToolpathOrderSettings.OutputInnerBoundary)
                {
                    foreach (GeneralPolygon2d innerBoundary in innerBoundaries)
                    {
                        holeBoundariesToolpath.Append(new FillPolygon2d(innerBoundary.Outer), FillTypeFlags.InnerContour | FillTypeFlags.BoundaryFirst);
                    }

                    FillCurveSets.Add(holeBoundariesToolpath);
                }

                if (Settings.ToolpathOrderSettings.OutputOuterBoundary)
                {
                    outerBoundaryToolpath.Append(new FillPolygon2d(outerBoundary.Outer), FillTypeFlags.OuterContour | FillTypeFlags.BoundaryFirst);
                    FillCurveSets.Add(outerBoundaryToolpath);
                }
            }
            else
            {
                if (Settings.ToolpathOrderSettings.OutputOuterBoundary)
                {
                    outerBoundaryToolpath.Append(new FillPolygon2d(outerBoundary.Outer), FillTypeFlags.OuterContour | FillTypeFlags.BoundaryFirst);
                    FillCurveSets.Add(outerBoundaryToolpath);
                }

                if (Settings.ToolpathOrderSettings.OutputInnerBoundary)
                {
                    foreach (GeneralPolygon2d innerBoundary in innerBoundaries)
                    {
                        holeBoundariesToolpath.Append(new FillPolygon2d(innerBoundary.Outer), FillTypeFlags.InnerContour | FillTypeFlags.BoundaryFirst);
                    }

                    FillCurveSets.Add(holeBoundariesToolpath);
                }
            }
        }

        #region IFillPolygon

        /// <summary>
        /// Returns the live list, which is null until Compute runs unless it was set from outside.
        /// </summary>
        public List<FillCurveSet2d> GetFillCurves()
        {
            return FillCurveSets;
        }

        public bool Compute()
        {
            // A new list each time, so repeated calls do not accumulate sets.
            FillCurveSets = new List<FillCurveSet2d>();

            BuildRegion();

            // Always reports success.
            return true;
        }

        #endregion
    }
}
