/*
 * Fills a region with hatch or spiral passes. Compute drops regions below the filter limits,
 * offsets the boundary by BoundaryDistance, asks SlicerFunctions.MakeFillSurface for fill curves
 * for each resulting polygon, reorders or merges them by FillMethod, and hands the polylines to
 * BuildPathResult. GetRestMaterial repeats the same offsets to find the part of the input this
 * fill leaves behind. Settings adds the hatch parameters to the base settings and is copied and
 * serialized along with them.
 */
using g3;
using gs;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.MathLib;
using MiteVex.Slicer;
using MiteVex.Slicer.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.Operations.Slicing
{
    public class HatchFillStrategy : ASlicerFillStrategy
    {
        public HatchFillStrategy()
        {
            Settings = new HatchFillSettings();

            // Replaces the connection settings the base constructor just made. Connections are
            // rapid, consecutive paths are joined with zero approach and retract distance, and
            // region changes approach and retract by 1.
            ConnectionSettings = new ConnectionSettings()
            {
                Rapid = true ,
                PathConnectionApproachRetractSettings = new Settings.ApproachRetractSettings() { RetractDistance = 0, ApproachDistance = 0, Rapid = true },
                RegionConnectionApproachRetractSettings = new Settings.ApproachRetractSettings() { RetractDistance = 1, ApproachDistance = 1, Rapid = true },
            };
        }

        public HatchFillStrategy(HatchFillStrategy other) : base(other)
        {
            Settings = new HatchFillSettings(other.Settings);
        }

        public HatchFillSettings Settings { get; set; }
        public override double ToolRadius => Settings.ToolRadius;

        public override object Clone()
        {
            return new HatchFillStrategy(this);
        }

        public override void GetRestMaterial(GeneralPolygon2d input, out List<GeneralPolygon2d> innerRest, out List<GeneralPolygon2d> outerRest)
        {
            // A region below the area or perimeter limit is not filled, so all of it is reported
            // as outer rest.
            if ((FilterSettings.MinArea > input.Area) ||
                (FilterSettings.MinPerimeter > input.Perimeter))
            {
                outerRest = new List<GeneralPolygon2d>() { input };
                innerRest = new List<GeneralPolygon2d>();
                return;
            }

            var outer = GeometryUtil.Offset(input, Settings.BoundaryDistance);
            var inner = new List<GeneralPolygon2d>();
            // Offsets each boundary polygon by the negated tool radius enlarged by 0.1%, so a
            // radius of 0.5 gives an offset of -0.5005. Compute passes the same factor to
            // MakeFillSurface.
            foreach (var op in outer)
                inner.AddRange(GeometryUtil.Offset(op, -Settings.ToolRadius * 1.001));

            // The union merges overlapping pieces from different outer polygons before the
            // subtraction. The rest is the input minus this area, and innerRest is always empty
            // here.
            inner = GeometryUtil.Union(inner);
            outerRest = GeometryUtil.Difference(input, inner);
            innerRest = new List<GeneralPolygon2d>();
        }

        public override CAMGroup Compute(Project project, Frame parentGlobalFrame, string regionName, GeneralPolygon2d input, double height)
        {
            var result = new CAMGroup(regionName, project);

            // Same filter as GetRestMaterial; a filtered region yields an empty group.
            if ((FilterSettings.MinArea > input.Area) ||
                (FilterSettings.MinPerimeter > input.Perimeter))
                return result;

            // Binds the technology settings before path building so the feed rate and preset are
            // available.
            GetOrCreateTechnology(project);

            var outer = GeometryUtil.Offset(input, Settings.BoundaryDistance);

            var polyLines = new List<FillPolyline2d>();
            foreach (var op in outer)
            {
                // When WrapPathFunc is set, the polygon is passed through SlicerFunctions.Wrap
                // with WrapCircumferenceFunc before filling.
                var wrappingGp = WrapPathFunc != null ? SlicerFunctions.Wrap(op, WrapCircumferenceFunc) : op;
                // The second angle is only used for CrissCross. An angle of 30 degrees gives (30 +
                // 90) % 180 = 120, and 120 gives 210 % 180 = 30.
                var fillPath = SlicerFunctions.MakeFillSurface(wrappingGp, Settings.FillMethod, Settings.HatchAngleDeg, Settings.CrissCross ? (Settings.HatchAngleDeg + 90) % 180 : 0, 0, Settings.Stepover, Settings.SpacingMode, Settings.ToolRadius * 1.001, true, true);

                // A FillMethod value without a case below adds no polylines for this polygon.
                switch (Settings.FillMethod)
                {
                    case FillMethod.Parallel:
                    case FillMethod.ParallelReverse:
                    case FillMethod.ParallelSmallSpan:
                        {
                            // ParallelReverse inverts both the order of the curve sets and the
                            // curve order inside each set.
                            if (Settings.FillMethod == FillMethod.ParallelReverse)
                                fillPath.CurveSets.Reverse();

                            foreach (var c in fillPath.CurveSets)
                            {
                                if (Settings.FillMethod == FillMethod.ParallelReverse)
                                    c.FillCurvesInOrder.Reverse();

                                // Curves are cast with as, so any curve that is not a
                                // FillPolyline2d is added as a null entry.
                                polyLines.AddRange(c.Curves.Select(x => x as FillPolyline2d));
                            }
                        }
                        break;
                    #region Spiral

                    // Each spiral case merges one curve set into a single polyline within the
                    // arc-fit tolerance. The cases differ only in whether the curve order, each
                    // curve's direction, both or neither are reversed first.
                    case FillMethod.SpiralInner:
                        {
                            foreach (var c in fillPath.CurveSets)
                            {
                                c.FillCurvesInOrder.Reverse();
                                polyLines.Add(c.FillCurvesInOrder.Select(x => x as FillPolyline2d).ToMergedPolyLine2d(ArcFitSettings.CIPTolerance));
                            }
                        }
                        break;
                    case FillMethod.SpiralOuter:
                        {
                            foreach (var c in fillPath.CurveSets)
                            {
                                c.FillCurvesInOrder.Reverse();
                                foreach (var co in c.FillCurvesInOrder)
                                    co.Reverse();

                                polyLines.Add(c.FillCurvesInOrder.Select(x => x as FillPolyline2d).ToMergedPolyLine2d(ArcFitSettings.CIPTolerance));
                            }
                        }

                        break;
                    case FillMethod.SpiralReverseInner:
                        {
                            foreach (var c in fillPath.CurveSets)
                            {
                                foreach (var co in c.FillCurvesInOrder)
                                    co.Reverse();

                                polyLines.Add(c.FillCurvesInOrder.Select(x => x as FillPolyline2d).ToMergedPolyLine2d(ArcFitSettings.CIPTolerance));
                            }
                        }
                        break;
                    case FillMethod.SpiralReverseOuter:
                        {
                            foreach (var c in fillPath.CurveSets)
                            {
                                polyLines.Add(c.FillCurvesInOrder.Select(x => x as FillPolyline2d).ToMergedPolyLine2d(ArcFitSettings.CIPTolerance));
                            }
                        }

                        break;

                        #endregion//Spiral
                }
            }

            // BuildPathResult receives the polylines from all offset polygons in one list.
            return BuildPathResult(project, parentGlobalFrame, regionName, polyLines, height);
        }

        #region Serialization

        /// <summary>
        /// Reads the hatch settings from the child element named HatchFillSettings, which is the
        /// name ToXElement writes.
        /// </summary>
        public HatchFillStrategy(XElement elmt, CAMOperationSerializationContext ctx) : base(elmt, ctx)
        {
            Settings = new HatchFillSettings(elmt.Element(nameof(HatchFillSettings)));
        }

        public override XElement ToXElement(string name, CAMOperationSerializationContext ctx)
        {
            var elmt = base.ToXElement(name, ctx);
            elmt.Add(Settings.ToXElement(nameof(HatchFillSettings)));
            return elmt;
        }

        #endregion//Serialization
    }
}
