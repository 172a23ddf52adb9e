/*
 * Turns each selected contour into one grinding path by sampling it, finding its work plane, and
 * dropping the contour when a sample lies too far off that plane. The contour is flattened into
 * plane coordinates and handed, with a wheel silhouette and orientation settings, to the envelope
 * solver. The solver's 2D stations are mapped back to 3D linear moves, and each move's tool axis
 * is turned in the plane by the station angle. The parameters are kept by three methods that must
 * stay in step: the XML reader, the XML writer and CopyParams, which the copy constructor and
 * Clone use. Compute clears the CAM group on entry and clears Dirty on every exit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Grinding;
using MiteVex.LaserTools.Grinding.Eyeshot;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Geometry;

namespace MiteVex.LaserTools.CAM.Operations
{
    public class GrindRadialOperation : ContourOperation, ICloneable
    {
        /// <summary>
        /// Moves points between 3D space and the 2D coordinates of one work-plane Frame. To2D uses
        /// dot products with X and Y, so it undoes To3D only when the frame's X and Y are
        /// orthonormal.
        /// </summary>
        private sealed class WorkPlaneBridge
        {
            private readonly Frame _w;

            public WorkPlaneBridge(Frame w) { _w = w; }

            /// <summary>
            /// Signed distance of the point along the plane normal. If Z is unit length, a point at
            /// Root + 0.2·Z gives 0.2, and a point on the other side gives a negative value.
            /// Compute compares its absolute value with NonPlanarTolerance.
            /// </summary>
            public double OutOfPlane(Point3D p)
                => new Vector3D(_w.Root, p) * _w.Z;

            public Point3D To3D(Vec2 uv)
                => _w.Root + _w.X * uv.X + _w.Y * uv.Y;

            public Vector3D PlaneNormal() => _w.Z;

            /// Radial lift axis in the work plane's (X,Y).
            public Vector3D LiftAxis(double theta)
            {
                // The angle is measured from the frame's X toward its Y, so theta = 0 gives X and
                // theta = π/2 gives Y. Normalizing keeps the axis unit length even if X and Y are
                // not exactly unit or perpendicular.
                Vector3D axis = _w.X * Math.Cos(theta) + _w.Y * Math.Sin(theta);
                axis.Normalize();
                return axis;
            }

            private Vec2 To2D(Point3D p)
            {
                Vector3D v = new Vector3D(_w.Root, p);
                return new Vec2(v * _w.X, v * _w.Y);
            }

            /// Composite for the envelope: points in plane
            /// coordinates with z = 0.
            public CompositeCurve BuildPlanarContour(CompositeCurve src, double step)
            {
                // The result is always a single polyline, so arcs become chords of about this step
                // length. Setting z to 0 throws away any out-of-plane part, which Compute has
                // already checked against the tolerance.
                Point3D[] pts = src.GetPointsByLength(step);
                var mapped = new Point3D[pts.Length];
                for (int i = 0; i < pts.Length; i++)
                {
                    Vec2 v = To2D(pts[i]);
                    mapped[i] = new Point3D(v.X, v.Y, 0);
                }

                return new CompositeCurve(
                    new List<ICurve> { new LinearPath(mapped) });
            }
        }

        #region Params
        // Wheel
        public double WheelThicknessLS { get; set; } = 8.0;
        /// <summary>
        /// A WheelCrownRA greater than 0 makes Compute build a crowned wheel; 0 or less gives a
        /// straight one.
        /// </summary>
        public double WheelUsableDepthD { get; set; } = 6.0;
        public double WheelCornerRR { get; set; } = 1.0;
        public double WheelCrownRA { get; set; } = 80.0;
        public double WheelOuterRadiusR { get; set; } = 30.0;
        public double WheelShoulderRadius { get; set; }

        // Attack
        public double MeasurementOffsetX { get; set; }
        /// <summary>
        /// Together with MeasurementOffsetX this is the measurement point in the wheel's 2D frame.
        /// It is passed to the solver and also sets the axis offset added to each station angle.
        /// </summary>
        public double MeasurementOffsetY { get; set; }
        /// <summary>
        /// Compute casts this to OrientationMode without a range check, in the same way as
        /// CornerRoundingIndex and MaterialSideIndex.
        /// </summary>
        public int OrientationModeIndex { get; set; } = 1; // 0=predefined,1=balanced
        public double FixedAngle { get; set; }
        public double LeadAngle { get; set; }
        /// <summary>
        /// This angle is in radians: 8° is about 0.1396 rad. CornerAngleThreshold and
        /// CornerRollStep likewise default to 5°, about 0.0873 rad.
        /// </summary>
        public double WindowHalfWidth { get; set; } = 8.0 * System.Math.PI / 180.0; // rad
        public double MaxAngularRate { get; set; } = 0.3; // rad / path length
        public int WindowSamples { get; set; } = 5;
        public int CornerRoundingIndex { get; set; }
        public double CornerAngleThreshold { get; set; } = 5.0 * System.Math.PI / 180.0;
        public double CornerRollStep { get; set; } = 5.0 * System.Math.PI / 180.0;
        /// <summary>
        /// Compute samples with 0.5 whenever this is 1e-6 or less, but it passes the raw value to
        /// the solver.
        /// </summary>
        public double SampleStep { get; set; } = 0.5;
        public int MaterialSideIndex { get; set; } = 1; // left
        public double SafetyClearance { get; set; }

        // Robot feeds
        public double GrindFeed { get; set; } = 100.0;
        public double ConnectionFeed { get; set; } = 2000.0;
        #endregion

        #region Constructors
        // DNA constructor
        protected GrindRadialOperation(string n, Project p, CAMElements.CAMGroup camGroup,
           AFeatureEntityCollection entities) : base(n, p, camGroup, entities) { }

        // Don't forget to add copy constructor for Inheritance
        public GrindRadialOperation(GrindRadialOperation other) : base(other)
        {
            // The base copy constructor has already copied the inherited state, and this call then
            // adds the grinding parameters.
            CopyParams(other);
        }

        // Constructor from UI create cam
        public GrindRadialOperation(string n, Project p) : base(n, p) { }

        public GrindRadialOperation(XElement elmt, CAMOperationSerializationContext ctx,
        CAMDefinitionSerializationContext camDefData)
        : base(elmt, ctx, camDefData)
        {
            // The base constructor reads the common part of the element first, and this call reads
            // the grinding parameters from the same element.
            ReadPropertiesFromXElement(elmt, ctx);
        }

        // Create a copy of the operation with the same set up
        public object Clone()
        {
            // Clone goes through the copy constructor, so it copies exactly the fields that
            // CopyParams lists.
            return new GrindRadialOperation(this);
        }

        // For NetClone
        private void CopyParams(GrindRadialOperation o)
        {
            WheelThicknessLS = o.WheelThicknessLS;
            WheelUsableDepthD = o.WheelUsableDepthD;
            WheelCornerRR = o.WheelCornerRR;
            WheelCrownRA = o.WheelCrownRA;
            WheelOuterRadiusR = o.WheelOuterRadiusR;
            WheelShoulderRadius = o.WheelShoulderRadius;
            MeasurementOffsetX = o.MeasurementOffsetX;
            MeasurementOffsetY = o.MeasurementOffsetY;
            OrientationModeIndex = o.OrientationModeIndex;
            FixedAngle = o.FixedAngle;
            LeadAngle = o.LeadAngle;
            WindowHalfWidth = o.WindowHalfWidth;
            MaxAngularRate = o.MaxAngularRate;
            WindowSamples = o.WindowSamples;
            CornerRoundingIndex = o.CornerRoundingIndex;
            CornerAngleThreshold = o.CornerAngleThreshold;
            CornerRollStep = o.CornerRollStep;
            SampleStep = o.SampleStep;
            MaterialSideIndex = o.MaterialSideIndex;
            SafetyClearance = o.SafetyClearance;
            GrindFeed = o.GrindFeed;
            ConnectionFeed = o.ConnectionFeed;
            // NonPlanarTolerance and WorkPlaneOverride are declared outside the Params region but
            // must still be copied here.
            NonPlanarTolerance = o.NonPlanarTolerance;
            // A null override stays null because of the null-conditional call, so a clone of an
            // operation without an override also uses the best-fit plane.
            WorkPlaneOverride = o.WorkPlaneOverride?.Copy();
        }
        #endregion

        #region XML
        public override void ReadPropertiesFromXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            base.ReadPropertiesFromXElement(elmt, ctx);
            // Each read passes the property's current value as the second argument, so an absent
            // attribute leaves the constructor default in place.
            WheelThicknessLS = elmt.DoubleAttribute("WheelThicknessLS", WheelThicknessLS);
            WheelUsableDepthD = elmt.DoubleAttribute("WheelUsableDepthD", WheelUsableDepthD);
            WheelCornerRR = elmt.DoubleAttribute("WheelCornerRR", WheelCornerRR);
            WheelCrownRA = elmt.DoubleAttribute("WheelCrownRA", WheelCrownRA);
            WheelOuterRadiusR = elmt.DoubleAttribute("WheelOuterRadiusR", WheelOuterRadiusR);
            WheelShoulderRadius = elmt.DoubleAttribute("WheelShoulderRadius", WheelShoulderRadius);
            MeasurementOffsetX = elmt.DoubleAttribute("MeasurementOffsetX", MeasurementOffsetX);
            MeasurementOffsetY = elmt.DoubleAttribute("MeasurementOffsetY", MeasurementOffsetY);
            OrientationModeIndex = elmt.IntAttribute("OrientationModeIndex", OrientationModeIndex);
            FixedAngle = elmt.DoubleAttribute("FixedAngle", FixedAngle);
            LeadAngle = elmt.DoubleAttribute("LeadAngle", LeadAngle);
            WindowHalfWidth = elmt.DoubleAttribute("WindowHalfWidth", WindowHalfWidth);
            MaxAngularRate = elmt.DoubleAttribute("MaxAngularRate", MaxAngularRate);
            WindowSamples = elmt.IntAttribute("WindowSamples", WindowSamples);
            CornerRoundingIndex = elmt.IntAttribute("CornerRoundingIndex", CornerRoundingIndex);
            CornerAngleThreshold = elmt.DoubleAttribute("CornerAngleThreshold", CornerAngleThreshold);
            CornerRollStep = elmt.DoubleAttribute("CornerRollStep", CornerRollStep);
            SampleStep = elmt.DoubleAttribute("SampleStep", SampleStep);
            MaterialSideIndex = elmt.IntAttribute("MaterialSideIndex", MaterialSideIndex);
            SafetyClearance = elmt.DoubleAttribute("SafetyClearance", SafetyClearance);
            GrindFeed = elmt.DoubleAttribute("GrindFeed", GrindFeed);
            ConnectionFeed = elmt.DoubleAttribute("ConnectionFeed", ConnectionFeed);
            NonPlanarTolerance = elmt.DoubleAttribute("NonPlanarTolerance", NonPlanarTolerance);
            // The override is only set when the element is present; otherwise it keeps its current
            // value, which is null unless it was set earlier.
            if (elmt.Element("WorkPlaneOverride") != null)
                WorkPlaneOverride = Frame.FromXElement(elmt.Element("WorkPlaneOverride"));
        }

        /// <summary>
        /// Attributes are written unconditionally; the work plane override is written as an element,
        /// and only when set. Adding a parameter means adding it to this
        /// method, to the read method and to CopyParams.
        /// </summary>
        public override void WritePropertiesToXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            base.WritePropertiesToXElement(elmt, ctx);
            elmt.SetAttributeValue("WheelThicknessLS", WheelThicknessLS);
            elmt.SetAttributeValue("WheelUsableDepthD", WheelUsableDepthD);
            elmt.SetAttributeValue("WheelCornerRR", WheelCornerRR);
            elmt.SetAttributeValue("WheelCrownRA", WheelCrownRA);
            elmt.SetAttributeValue("WheelOuterRadiusR", WheelOuterRadiusR);
            elmt.SetAttributeValue("WheelShoulderRadius", WheelShoulderRadius);
            elmt.SetAttributeValue("MeasurementOffsetX", MeasurementOffsetX);
            elmt.SetAttributeValue("MeasurementOffsetY", MeasurementOffsetY);
            elmt.SetAttributeValue("OrientationModeIndex", OrientationModeIndex);
            elmt.SetAttributeValue("FixedAngle", FixedAngle);
            elmt.SetAttributeValue("LeadAngle", LeadAngle);
            elmt.SetAttributeValue("WindowHalfWidth", WindowHalfWidth);
            elmt.SetAttributeValue("MaxAngularRate", MaxAngularRate);
            elmt.SetAttributeValue("WindowSamples", WindowSamples);
            elmt.SetAttributeValue("CornerRoundingIndex", CornerRoundingIndex);
            elmt.SetAttributeValue("CornerAngleThreshold", CornerAngleThreshold);
            elmt.SetAttributeValue("CornerRollStep", CornerRollStep);
            elmt.SetAttributeValue("SampleStep", SampleStep);
            elmt.SetAttributeValue("MaterialSideIndex", MaterialSideIndex);
            elmt.SetAttributeValue("SafetyClearance", SafetyClearance);
            elmt.SetAttributeValue("GrindFeed", GrindFeed);
            elmt.SetAttributeValue("ConnectionFeed", ConnectionFeed);
            elmt.SetAttributeValue("NonPlanarTolerance", NonPlanarTolerance);
            // The override is written only when set, which matches the reader's check for the
            // element.
            if (WorkPlaneOverride != null)
                elmt.Add(WorkPlaneOverride.ToXElement("WorkPlaneOverride"));
        }
        #endregion

        /// Grinding work plane placed manually by the operator.
        /// null = the least-squares best-fit plane (default).
        public Frame WorkPlaneOverride { get; set; } = null;

        /// Workpiece non-planarity budget (mm) for the preview check.
        /// 0 = strict (any measured out-of-plane offset is non-planar);
        /// >0 = relaxed by this tolerance. Keep small.
        public double NonPlanarTolerance { get; set; } = 0.1;

        /// <summary>
        /// One path per contour at GrindFeed, in the part's frame: the contour laid into its work
        /// plane (the best-fit plane of its samples, or WorkPlaneOverride), the wheel's stations
        /// solved along it by the envelope solver from the wheel, attack and sampling settings, each
        /// station's measurement point carried back into space with the tool axis turned in the plane
        /// by the station's angle. A contour further out of its plane than NonPlanarTolerance is left
        /// out with a warning.
        /// </summary>
        public override void Compute()
        {
            // Clearing first makes each Compute replace the paths from the previous run rather
            // than adding to them.
            CAMGroup.Clear();
            ToolSilhouette tool;
            try
            {
                // Build can throw an ArgumentException when the wheel dimensions do not fit
                // together; the catch below turns that into a warning.
                tool = ToolSilhouette.Build(WheelCrownRA > 0.0 ? WheelType.Crowned : WheelType.Straight,
                    WheelThicknessLS, WheelUsableDepthD, WheelCornerRR, WheelCrownRA, WheelOuterRadiusR, WheelShoulderRadius);
            }
            catch (ArgumentException ex)
            {
                Serilog.Log.Warning("GrindRadial \"{Name}\": the wheel does not fit ({Reason}); nothing is built.", Name, ex.Message);
                // The group has already been cleared, so a wheel that does not fit leaves the
                // operation with no paths and marked clean.
                Dirty.Value = false;
                return;
            }

            Vec2 measurement = new Vec2(MeasurementOffsetX, MeasurementOffsetY);
            // The index fields are cast straight to their enums. WindowHalfWidth,
            // CornerAngleThreshold and CornerRollStep pass through in radians.
            var orientation = new OrientationConfig
            {
                Mode = (OrientationMode)OrientationModeIndex,
                FixedAngle = FixedAngle,
                LeadAngle = LeadAngle,
                WindowHalfWidth = WindowHalfWidth,
                MaxAngularRate = MaxAngularRate,
                WindowSamples = WindowSamples,
                CornerRounding = (CornerRounding)CornerRoundingIndex,
                CornerAngleThreshold = CornerAngleThreshold,
                CornerRollStep = CornerRollStep
            };
            var solver = new GrindingEnvelopeSolver(new EyeshotGeometryEngine(0.0001, 64));

            // The tool axis at a station points from the measurement point to the wheel's axis; with
            // the measurement point on the axis a quarter turn is taken.
            Vec2 measureToAxis = new Vec2(0.0, tool.AxisY) - measurement;
            // This offset depends only on the wheel and the measurement point, so it is computed
            // once and added to every station angle of every contour.
            double normalOffset = measureToAxis.Length > 1e-9 ? measureToAxis.Angle : Math.PI / 2.0;

            // The index counts only the paths actually added, so skipped contours leave no gaps in
            // the numbering.
            int idx = 0;
            foreach (Contour contour in Contours)
            {
                CompositeCurve curve = contour.GetCompositeCurve(0.01);
                // A contour giving fewer than 2 samples is skipped without a warning, unlike the
                // other skips below.
                Point3D[] samples = curve.GetPointsByLength(SampleStep > 1e-6 ? SampleStep : 0.5);
                if (samples.Length < 2)
                    continue;

                // When set, one override plane serves every contour; otherwise each contour gets
                // its own fitted plane.
                Frame workPlane = WorkPlaneOverride;
                if (workPlane == null)
                {
                    // The result is null only when the best fit fails and the first and last
                    // samples coincide.
                    Plane plane = BuildWorkPlane(samples);
                    if (plane == null)
                    {
                        Serilog.Log.Warning("GrindRadial \"{Name}\": contour {Contour} spans no plane.", Name, contour.Name);
                        continue;
                    }
                    workPlane = new Frame(plane);
                }
                var bridge = new WorkPlaneBridge(workPlane);

                // The override plane is checked as well, so an override placed away from a contour
                // rejects it. With the default 0.1 mm, one sample 0.12 mm off the plane drops the
                // whole contour.
                double outOfPlane = samples.Max(p => Math.Abs(bridge.OutOfPlane(p)));
                if (outOfPlane > NonPlanarTolerance)
                {
                    Serilog.Log.Warning("GrindRadial \"{Name}\": contour {Contour} lies up to {Distance:F3} mm off its work plane (tolerance {Tolerance:F3} mm); it is left out.",
                        Name, contour.Name, outOfPlane, NonPlanarTolerance);
                    continue;
                }

                // The solver sees only the flattened polyline in plane coordinates; its stations
                // come back in the same 2D frame and are mapped back through the bridge.
                GrindingResult result = solver.Solve(new GrindingParameters
                {
                    Contour = EyeshotGeometryEngine.Wrap(bridge.BuildPlanarContour(curve, SampleStep > 1e-6 ? SampleStep : 0.5)),
                    MaterialSide = (MaterialSide)MaterialSideIndex,
                    Tool = tool,
                    Measurement = new MeasurementFrame(measurement),
                    Orientation = orientation,
                    SampleStep = SampleStep,
                    SafetyClearance = SafetyClearance
                });

                var moves = new List<ACAMMove>();
                // N stations give at most N−1 moves. Each move runs from one station to the next,
                // with the start and end tool axes taken from their angles.
                for (int i = 1; i < result.ProbePath.Count; i++)
                {
                    Pose2 a = result.ProbePath[i - 1];
                    Pose2 b = result.ProbePath[i];
                    Point3D pa = bridge.To3D(a.Position);
                    Point3D pb = bridge.To3D(b.Position);
                    // Stations rolled round a corner share their point; such a turn has no length.
                    if (pa.DistanceTo(pb) < 1e-6)
                        continue;
                    // The axis is the station angle plus normalOffset, turned within the plane.
                    // For example, theta 0 with an offset of π/2 gives the frame's Y.
                    moves.Add(new LinearMove(Project, pa, pb, bridge.LiftAxis(a.Theta + normalOffset), bridge.LiftAxis(b.Theta + normalOffset))
                    {
                        FeedRate = GrindFeed
                    });
                }
                // This also catches a solver result with fewer than two stations, or one whose
                // stations all share a point.
                if (moves.Count == 0)
                {
                    Serilog.Log.Warning("GrindRadial \"{Name}\": contour {Contour} gave no stations.", Name, contour.Name);
                    continue;
                }

                // The path name is fixed and only the index tells paths of one operation apart.
                var path = new CAMElements.Path("Grind", idx++, Project, moves.ToArray());
                CAMGroup.Add(path);
                // The moves are built in the samples' space, and the path is given the part's
                // global frame when there is a part.
                if (Part != null)
                    path.GlobalFrame = Part.GlobalFrame;
            }

            // Inserting only when the parent lacks the group keeps repeated Compute calls from
            // adding it twice.
            if (m_ParentElement != null && !m_ParentElement.Contains(CAMGroup))
                InsertCAMGroup();
            Dirty.Value = false;
        }

        /// <summary>
        /// Draws a red cross with arms 1.5 mm each side of the point, at the point's height after
        /// the part transform. It reads Part.GlobalTransform, so Part must be set.
        /// </summary>
        private void AddCollisionMarker(Point3D local)
        {
            Point3D local3d = (Point3D)local.Clone();
            local3d.TransformBy(Part.GlobalTransform);
            double z = local3d.Z;

            AddDebugEntity(new Line(
                new Point3D(local3d.X - 1.5, local3d.Y, z),
                new Point3D(local3d.X + 1.5, local3d.Y, z)), Color.Red);
            AddDebugEntity(new Line(
                new Point3D(local3d.X, local3d.Y - 1.5, z),
                new Point3D(local3d.X, local3d.Y + 1.5, z)), Color.Red);
        }

        /// Least-squares plane through the path's global-space samples.
        /// Collinear-degenerate input falls back to a plane through the
        /// centroid that contains the first-to-last direction.
        private static Plane BuildWorkPlane(Point3D[] samples)
        {
            // The fallback below runs only when this returns null.
            Plane best = MiteVex.LaserTools.Core.Util.PlaneUtil
                .BuildBestFitPlane(samples);
            if (best != null)
            {
                return best;
            }

            // Collinear-degenerate input: plane through the centroid.
            Vector3D direction = new Vector3D(samples[0],
                samples[samples.Length - 1]);
            // When the endpoints coincide no direction exists, and Compute then skips the contour
            // with a warning.
            if (direction.Length < 1e-9)
            {
                return null;
            }

            direction.Normalize();
            // Global Z is crossed with the direction unless the direction is within about 26° of Z
            // (|z| ≥ 0.9), in which case X is used. This keeps the cross product away from zero.
            // For direction (1,0,0), helper (0,0,1) gives the normal (0,−1,0), so the plane holds
            // the line and the vertical.
            Vector3D helper = Math.Abs(direction.Z) < 0.9
                ? new Vector3D(0, 0, 1) : new Vector3D(1, 0, 0);
            Vector3D normal = Vector3D.Cross(direction, helper);
            normal.Normalize();

            double cx = 0, cy = 0, cz = 0;
            foreach (Point3D p in samples)
            {
                cx += p.X;
                cy += p.Y;
                cz += p.Z;
            }

            // n is at least 2 here, because Compute skips contours with fewer samples.
            int n = samples.Length;
            return new Plane(new Point3D(cx / n, cy / n, cz / n), normal);
        }
    }
}
