/*
 * Generates a helical fill toolpath for a slicing region and reports the material that path leaves
 * behind. The settings object supplies every parameter, so the constructors, the clone path and
 * XML round-tripping all copy or rebuild it. Compute applies the area and perimeter filter, then
 * passes the single polyline from BuildHelixCurves to the inherited BuildPathResult.
 * GetRestMaterial uses the same filter and the same boundary distance and tool radius to find what
 * the track misses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using devDept.Geometry;
using g3;
using gs;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.Slicer;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.CAM.CAMElements;

namespace MiteVex.LaserTools.CAM.Operations.Slicing.MultiAxis
{
    public class HelixFillStrategy : ASlicerFillStrategy
    {
        /// <summary>Samples per full axial turn — consecutive samples are 5 degrees apart.</summary>
        private const int c_StepsPerRevolution = 72;

        public HelixFillStrategy()
        {
            Settings = new HelixFillSettings();
            // Region hops rapid with a retract.
            ConnectionSettings = new ConnectionSettings
            {
                Rapid = true,
                PathConnectionApproachRetractSettings = new ApproachRetractSettings
                {
                    RetractDistance = 0,
                    ApproachDistance = 0,
                    Rapid = true
                },
                RegionConnectionApproachRetractSettings = new ApproachRetractSettings
                {
                    RetractDistance = 1,
                    ApproachDistance = 1,
                    Rapid = true
                }
            };
        }

        /// <summary>
        /// Copy-constructor for clone operations.
        /// </summary>
        public HelixFillStrategy(HelixFillStrategy other) : base(other)
        {
            // Builds a new settings instance from the other one, so the clone and the original do
            // not share one mutable settings object.
            Settings = new HelixFillSettings(other.Settings);
        }

        /// <summary>Bound to the Settings grid.</summary>
        public HelixFillSettings Settings { get; set; }

        ///<inheritdoc />
        public override double ToolRadius => Settings.ToolRadius;

        ///<inheritdoc />
        public override object Clone()
        {
            return new HelixFillStrategy(this);
        }

        public List<FillPolyline2d> BuildHelixCurves(GeneralPolygon2d input)
        {
            // Only the outer loop's bounding box is used, so holes do not shape the helix; y is
            // the axial position and x is the unrolled circumferential position.
            var bounds = input.Outer.Bounds;
            var u0 = bounds.Min.y + Settings.BoundaryDistance;
            var span = bounds.Max.y - Settings.BoundaryDistance - u0;
            // If the boundary distance on both sides exceeds the region height, the helix
            // collapses to the axial centre line with zero span, and still makes one turn.
            if (span < 0)
            {
                u0 = bounds.Center.y;
                span = 0;
            }

            // One revolution per pitch of axial travel: turns ~= span / pitch.
            var turns = Math.Max(1, (int)Math.Ceiling(span / Math.Max(1e-6, Settings.Pitch)));
            // Example: y from 0 to 10, boundary distance 0.25 and pitch 0.5 give u0 = 0.25, span =
            // 9.5, 19 turns and 1368 steps, so 1369 points.
            var totalSteps = turns * c_StepsPerRevolution;

            var theta = bounds.Center.x;
            var sign = Settings.InvertDirection ? -1.0 : 1.0;

            var points = new List<Vector2d>(totalSteps + 1);
            for (var i = 0; i <= totalSteps; i++)
            {
                // t runs from 0 to 1 inclusive, so the first and last points sit exactly at u0 and
                // u0 + span.
                var t = i / (double)totalSteps;
                var u = u0 + span * t;
                var v = sign * 2 * Math.PI * turns * t;
                // Dividing the circumference by 2π means a full turn of v moves x by exactly one
                // circumference at the current axial position u.
                var p3 = WrapCircumferenceFunc(u) / (2 * Math.PI);
                points.Add(new Vector2d(theta + v * p3, u));
            }

            return new List<FillPolyline2d> { new FillPolyline2d(new PolyLine2d(points.ToArray()), FillTypeFlags.SolidInfill) };
        }

        ///<inheritdoc />
        public override void GetRestMaterial(GeneralPolygon2d input, out List<GeneralPolygon2d> innerRest,
            out List<GeneralPolygon2d> outerRest)
        {
            // Filtered-out regions are returned whole as outer rest, because Compute emits no path
            // for them.
            if (FilterSettings.MinArea > input.Area || FilterSettings.MinPerimeter > input.Perimeter)
            {
                outerRest = new List<GeneralPolygon2d> { input };
                innerRest = new List<GeneralPolygon2d>();
                return;
            }

            // Rest material the helix track doesn't swath.
            var outerBand = GeometryUtil.Offset(input, Settings.BoundaryDistance);
            var innerBand = new List<GeneralPolygon2d>();
            foreach (var region in outerBand)
            {
                // The tool radius is scaled by 1.001, so the offset is slightly larger than the
                // tool radius itself.
                innerBand.AddRange(GeometryUtil.Offset(region, -Settings.ToolRadius*1.001));
            }

            innerBand = GeometryUtil.Union(innerBand);
            // The outer rest is whatever part of the input lies outside the union of the offset
            // bands; inner rest is always empty.
            outerRest = GeometryUtil.Difference(input, innerBand);
            innerRest = new List<GeneralPolygon2d>();
        }

        ///<inheritdoc />
        public override CAMGroup Compute(Project project, Frame parentGlobalFrame, string regionName, GeneralPolygon2d input, double height)
        {
            // Regions below the area or perimeter filter get an empty group.
            if (FilterSettings.MinArea > input.Area || FilterSettings.MinPerimeter > input.Perimeter)
                return new CAMGroup(regionName, project);

            GetOrCreateTechnology(project);
            return BuildPathResult(project, parentGlobalFrame, regionName, BuildHelixCurves(input), height);
        }

        #region Serialization

        public HelixFillStrategy(XElement elmt, CAMOperationSerializationContext ctx) : base(elmt, ctx)
        {
            // Reads the child element that ToXElement writes under the same name.
            Settings = new HelixFillSettings(elmt.Element("HelixFillSettings"));
        }

        public override XElement ToXElement(string name, CAMOperationSerializationContext ctx)
        {
            var elmt = base.ToXElement(name, ctx);
            elmt.Add(Settings.ToXElement("HelixFillSettings"));
            return elmt;
        }

        #endregion
    }
}
