using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Attributes;
using MiteVex.LaserTools.CAM.Features.ParametricTools;
using MiteVex.LaserTools.CAM.Operations.Grinding;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Grinding;
using Serilog;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;
using Frame = MiteVex.LaserTools.Core.Geometry.Frame;

namespace MiteVex.LaserTools.CAM.Operations
{
    /// <summary>
    /// Path generator for grinding a contour with a rotating, axisymmetric grinding wheel.
    ///
    /// The contour is solved in its work plane; the wheel is then checked against the part (and
    /// optionally the machine) and rolled about the contour tangent where it would collide.
    /// </summary>
    public class ContourGrindingOperation : ContourOperation, ICloneable
    {
        private GrindingWheel m_Wheel;

        private const double c_CollisionMeshTolerance = 0.2;
        private const double c_CollisionSampleSpacing = 1.0;
        private const double c_ObstacleSampleSpacing = 4.0;
        private const double c_MaxRollForBand = 0.2617993877991494;
        private const int c_MaxOffenderAttributions = 25;
        private const double c_RollStep = 0.004363323129985824;

        /// <summary>
        /// Grinding wheel for this operation.
        ///
        /// The wheel may be referenced explicitly (setting it also persists the reference); otherwise
        /// the operation takes the wheel on the machine's active tool attachment.
        /// </summary>
        public GrindingWheel Wheel
        {
            // Without an explicit wheel, the tool on the machine's active attachment is used if it
            // is a GrindingWheel; otherwise this is null. Assigning null returns to that fallback.
            get { return m_Wheel ?? Project?.Machine?.ToolAttachment?.Tool as GrindingWheel; }
            set { m_Wheel = value; }
        }

        /// <summary>
        /// True when the wheel was referenced explicitly rather than resolved from the active attachment.
        /// </summary>
        public bool HasExplicitWheel
        {
            get { return m_Wheel != null; }
        }


        // ------------------------------------------------------------------
        // Orientation selection and axis control (see GrindingContourSolveSettings).
        // ------------------------------------------------------------------

        /// <summary>
        /// How the solver chooses the wheel orientation along the contour.
        /// </summary>
        [LocalizedCategory("sPropCategoryOrientation")]
        [LocalizedDisplayName("sPropOrientationMode")]
        public OrientationMode OrientationMode { get; set; } = OrientationMode.RelieveCollisions;

        [LocalizedCategory("sPropCategoryOrientation")]
        [LocalizedDisplayName("sPropFixedAngle")]
        [ComponentUnit(UnitTypes.Angular)]
        public double FixedAngle { get; set; }

        [LocalizedCategory("sPropCategoryOrientation")]
        [LocalizedDisplayName("sPropLeadAngle")]
        [ComponentUnit(UnitTypes.Angular)]
        public double LeadAngle { get; set; }

        /// <summary>
        /// Half-width of the angle window handed to the solver.
        /// </summary>
        [LocalizedCategory("sPropCategoryOrientation")]
        [LocalizedDisplayName("sPropWindowHalfWidth")]
        [ComponentUnit(UnitTypes.Angular)]
        public double WindowHalfWidth { get; set; } = 8.0;

        /// <summary>Largest change of the orientation angle between neighbouring stations, in rad/mm.</summary>
        [LocalizedCategory("sPropCategoryOrientation")]
        [LocalizedDisplayName("sPropMaxAngularRate")]
        public double MaxAngularRate { get; set; } = 0.3;

        /// <summary>Angle samples per window.</summary>
        [LocalizedCategory("sPropCategoryOrientation")]
        [LocalizedDisplayName("sPropWindowSamples")]
        public int WindowSamples { get; set; } = 5;

        /// <summary>
        /// Insert a roll around the tangent at outer corners.
        /// </summary>
        [LocalizedCategory("sPropCategoryCorners")]
        [LocalizedDisplayName("sPropRollOuterCorners")]
        public bool RollOuterCorners { get; set; } = true;

        /// <summary>
        /// Bridge inner corners of the contour.
        /// </summary>
        [LocalizedCategory("sPropCategoryCorners")]
        [LocalizedDisplayName("sPropBridgeInnerCorners")]
        public bool BridgeInnerCorners { get; set; } = true;

        /// <summary>
        /// Turns larger than this angle are recognised as corners.
        /// </summary>
        [LocalizedCategory("sPropCategoryCorners")]
        [LocalizedDisplayName("sPropCornerAngleThreshold")]
        [ComponentUnit(UnitTypes.Angular)]
        public double CornerAngleThreshold { get; set; } = 5.0;

        [LocalizedCategory("sPropCategoryCorners")]
        [LocalizedDisplayName("sPropCornerRollStep")]
        [ComponentUnit(UnitTypes.Angular)]
        public double CornerRollStep { get; set; }

        [LocalizedCategory("sPropCategorySampling")]
        [LocalizedDisplayName("sPropSampleStep")]
        [ComponentUnit(UnitTypes.Linear)]
        public double SampleStep { get; set; } = 0.5;

        /// <summary>
        /// The collision reaction stops at this roll angle.
        /// </summary>
        [LocalizedCategory("sPropCategorySampling")]
        [LocalizedDisplayName("sPropMaxRollAngle")]
        [ComponentUnit(UnitTypes.Angular)]
        public double MaxRollAngle { get; set; } = 15.0;

        [LocalizedCategory("sPropCategorySampling")]
        [LocalizedDisplayName("sPropContourDistance")]
        [ComponentUnit(UnitTypes.Linear)]
        public double ContourDistance { get; set; } = 0.0;

        /// <summary>
        /// Minimum gap required between the tool and obstacles.
        ///
        /// Zero means contact is allowed but no intersection. Positive requires a margin.
        /// </summary>
        [LocalizedCategory("sPropCategorySampling")]
        [LocalizedDisplayName("sPropSafetyClearance")]
        [ComponentUnit(UnitTypes.Linear)]
        public double SafetyClearance { get; set; } = 0.0;

        /// <summary>
        /// Engagement radius, or 0 to derive it from the tool's outer radius and the collision tolerance.
        /// </summary>
        [LocalizedCategory("sPropCategorySampling")]
        [LocalizedDisplayName("sPropEngagementRadius")]
        [ComponentUnit(UnitTypes.Linear)]
        public double EngagementRadius { get; set; } = 0.0;

        /// <summary>
        /// Chooses which side of the contour the path offsets to.
        /// </summary>
        [LocalizedCategory("sPropCategorySampling")]
        [LocalizedDisplayName("sPropConcavityMode")]
        public ConcavityMode ConcavityMode { get; set; }

        /// <summary>
        /// Whether the path is also tested against the machine's own geometry.
        ///
        /// Off leaves the machine unchecked; the part-side check still runs.
        /// </summary>
        [LocalizedCategory("sPropCategoryMachine")]
        [LocalizedDisplayName("sPropCheckMachine")]
        public bool CheckMachineCollision { get; set; } = false;

        /// <summary>
        /// Required gap between the machine's links and the wheel.
        ///
        /// Kept apart from <see cref="SafetyClearance"/>, which clears the part.
        /// </summary>
        [LocalizedCategory("sPropCategoryMachine")]
        [LocalizedDisplayName("sPropMachineClearance")]
        [ComponentUnit(UnitTypes.Linear)]
        public double MachineClearance { get; set; }

        /// <summary>
        /// Solver used to derive the grinding pose for every service point of this operation.
        /// </summary>
        [LocalizedCategory("sPropCategorySolver")]
        [LocalizedDisplayName("sPropSolverMode")]
        public GrindingSolverMode SolverMode { get; set; } = GrindingSolverMode.Planar2DEnvelope;

        /// <summary>
        /// Enables the medial-axis (center-region) admissibility gate for solved points.
        /// </summary>
        [LocalizedCategory("sPropCategorySolver")]
        [LocalizedDisplayName("sPropUseMedialAxisGate")]
        public bool UseMedialAxisGate { get; set; } = true;

        /// <summary>
        /// Tolerance [mm] for the planar residual when the point set is declared non-planar.
        /// </summary>
        [LocalizedCategory("sPropCategorySolver")]
        [LocalizedDisplayName("sPropNonPlanarTolerance")]
        [ComponentUnit(UnitTypes.Linear)]
        public double NonPlanarTolerance { get; set; } = 0.1;


        /// <summary>
        /// Optional work-plane override handed to the solver.
        /// </summary>
        public Core.Geometry.Frame WorkPlaneOverride { get; set; }

        [LocalizedCategory("sPropCategoryFeeds")]
        [LocalizedDisplayName("sPropGrindFeed")]
        [ComponentUnit(UnitTypes.None)]
        public double GrindFeed { get; set; } = 100.0;

        [LocalizedCategory("sPropCategoryFeeds")]
        [LocalizedDisplayName("sPropConnectionFeed")]
        [ComponentUnit(UnitTypes.None)]
        public double ConnectionFeed { get; set; } = 2000.0;

        protected ContourGrindingOperation(string n, Project p, MiteVex.LaserTools.CAM.CAMElements.CAMGroup camGroup, MiteVex.LaserTools.Core.Features.AFeatureEntityCollection entities)
            : base(n, p, camGroup, entities)
        { }

        /// <summary>
        /// Copies the base state and then every grinding parameter, including the explicit wheel
        /// reference.
        /// </summary>
        public ContourGrindingOperation(ContourGrindingOperation other)
            : base(other)
        {
            CopyParams(other);
        }

        public ContourGrindingOperation(string n, Project p)
            : base(n, p)
        { }

        public ContourGrindingOperation(XElement elmt, CAMOperationSerializationContext ctx, CAMDefinitionSerializationContext camDefData)
            : base(elmt, ctx, camDefData)
        {
            // The base constructor has already read the shared properties. This call reads them
            // again before the grinding parameters.
            ReadPropertiesFromXElement(elmt, ctx);
        }

        public object Clone()
        {
            return new ContourGrindingOperation(this);
        }

        /// <summary>
        /// Copies every parameter of this operation from another one.
        /// </summary>
        private void CopyParams(ContourGrindingOperation o)
        {
            // Handle copying fields
            m_Wheel = o.m_Wheel;

            OrientationMode = o.OrientationMode;
            FixedAngle = o.FixedAngle;
            LeadAngle = o.LeadAngle;
            WindowHalfWidth = o.WindowHalfWidth;
            MaxAngularRate = o.MaxAngularRate;
            WindowSamples = o.WindowSamples;
            RollOuterCorners = o.RollOuterCorners;
            BridgeInnerCorners = o.BridgeInnerCorners;
            CornerAngleThreshold = o.CornerAngleThreshold;
            CornerRollStep = o.CornerRollStep;
            SampleStep = o.SampleStep;
            EngagementRadius = o.EngagementRadius;
            MaxRollAngle = o.MaxRollAngle;
            ContourDistance = o.ContourDistance;
            SafetyClearance = o.SafetyClearance;

            CheckMachineCollision = o.CheckMachineCollision;
            MachineClearance = o.MachineClearance;
            ConcavityMode = o.ConcavityMode;
            SolverMode = o.SolverMode;
            UseMedialAxisGate = o.UseMedialAxisGate;
            NonPlanarTolerance = o.NonPlanarTolerance;
            GrindFeed = o.GrindFeed;
            ConnectionFeed = o.ConnectionFeed;
            WorkPlaneOverride = o.WorkPlaneOverride;
        }

        #region Serialization

        public override void ReadPropertiesFromXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            base.ReadPropertiesFromXElement(elmt, ctx);

            OrientationMode = (OrientationMode)elmt.IntAttribute("OrientationMode", (int)OrientationMode);
            FixedAngle = elmt.DoubleAttribute("FixedAngle", FixedAngle);
            LeadAngle = elmt.DoubleAttribute("LeadAngle", LeadAngle);
            WindowHalfWidth = elmt.DoubleAttribute("WindowHalfWidth", WindowHalfWidth);
            MaxAngularRate = elmt.DoubleAttribute("MaxAngularRate", MaxAngularRate);
            WindowSamples = elmt.IntAttribute("WindowSamples", WindowSamples);
            RollOuterCorners = elmt.BoolAttribute("RollOuterCorners", RollOuterCorners);
            BridgeInnerCorners = elmt.BoolAttribute("BridgeInnerCorners", BridgeInnerCorners);
            CornerAngleThreshold = elmt.DoubleAttribute("CornerAngleThreshold", CornerAngleThreshold);
            CornerRollStep = elmt.DoubleAttribute("CornerRollStep", CornerRollStep);
            SampleStep = elmt.DoubleAttribute("SampleStep", SampleStep);
            EngagementRadius = elmt.DoubleAttribute("EngagementRadius", EngagementRadius);
            MaxRollAngle = elmt.DoubleAttribute("MaxRollAngle", MaxRollAngle);

            // ContourDistance falls back to the attribute "SafetyClearance" when absent.
            // SafetyClearance itself is stored as "CollisionClearance". Writing mirrors this, so
            // those two attribute names must not be swapped.
            ContourDistance = elmt.DoubleAttribute("ContourDistance", elmt.DoubleAttribute("SafetyClearance", ContourDistance));
            SafetyClearance = elmt.DoubleAttribute("CollisionClearance", SafetyClearance);
            CheckMachineCollision = elmt.BoolAttribute("CheckMachineCollision", CheckMachineCollision);
            MachineClearance = elmt.DoubleAttribute("MachineClearance", MachineClearance);
            ConcavityMode = (ConcavityMode)elmt.IntAttribute("ConcavityMode", (int)ConcavityMode);
            SolverMode = (GrindingSolverMode)elmt.IntAttribute("SolverMode", (int)SolverMode);
            UseMedialAxisGate = elmt.BoolAttribute("UseMedialAxisGate", UseMedialAxisGate);
            NonPlanarTolerance = elmt.DoubleAttribute("NonPlanarTolerance", NonPlanarTolerance);

            GrindFeed = elmt.DoubleAttribute("GrindFeed", GrindFeed);
            ConnectionFeed = elmt.DoubleAttribute("ConnectionFeed", ConnectionFeed);
            if (elmt.Element("WorkPlaneOverride") != null)
                WorkPlaneOverride = Frame.FromXElement(elmt.Element("WorkPlaneOverride"));

            try
            {
                // On failure m_Wheel keeps its prior value, which is null for a freshly read
                // operation.
                m_Wheel = ctx.Features[elmt.Attribute("WheelID")] as GrindingWheel;
            }
            catch (Exception ex)
            {
                // An unresolved wheel reference leaves Wheel back on the live attachment value, so the
                // project still opens; the cause is kept in the log rather than discarded.
                Log.Warning(ex, "ContourGrinding \"{Name}\": could not resolve the referenced grinding wheel.", Name);
            }
        }

        public override void WritePropertiesToXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            base.WritePropertiesToXElement(elmt, ctx);

            // Enums are stored as their integer values, so reordering OrientationMode,
            // ConcavityMode or GrindingSolverMode changes the meaning of saved projects.
            elmt.SetAttributeValue("OrientationMode", (int)OrientationMode);
            elmt.SetAttributeValue("FixedAngle", FixedAngle);
            elmt.SetAttributeValue("LeadAngle", LeadAngle);
            elmt.SetAttributeValue("WindowHalfWidth", WindowHalfWidth);
            elmt.SetAttributeValue("MaxAngularRate", MaxAngularRate);
            elmt.SetAttributeValue("WindowSamples", WindowSamples);
            elmt.SetAttributeValue("RollOuterCorners", RollOuterCorners);
            elmt.SetAttributeValue("BridgeInnerCorners", BridgeInnerCorners);
            elmt.SetAttributeValue("CornerAngleThreshold", CornerAngleThreshold);
            elmt.SetAttributeValue("CornerRollStep", CornerRollStep);
            elmt.SetAttributeValue("SampleStep", SampleStep);
            elmt.SetAttributeValue("EngagementRadius", EngagementRadius);
            elmt.SetAttributeValue("MaxRollAngle", MaxRollAngle);

            elmt.SetAttributeValue("ContourDistance", ContourDistance);
            elmt.SetAttributeValue("CollisionClearance", SafetyClearance);
            elmt.SetAttributeValue("CheckMachineCollision", CheckMachineCollision);
            elmt.SetAttributeValue("MachineClearance", MachineClearance);
            elmt.SetAttributeValue("ConcavityMode", (int)ConcavityMode);
            elmt.SetAttributeValue("SolverMode", (int)SolverMode);
            elmt.SetAttributeValue("UseMedialAxisGate", UseMedialAxisGate);
            elmt.SetAttributeValue("NonPlanarTolerance", NonPlanarTolerance);

            elmt.SetAttributeValue("GrindFeed", GrindFeed);
            elmt.SetAttributeValue("ConnectionFeed", ConnectionFeed);
            if (WorkPlaneOverride != null)
                elmt.Add(WorkPlaneOverride.ToXElement("WorkPlaneOverride"));

            if (m_Wheel != null)
            {
                try
                {
                    ulong id = ctx.Features[m_Wheel];
                    // An id of 0 is not written, so reading back leaves the wheel unresolved and
                    // Wheel falls back to the attachment.
                    if (id != 0)
                        elmt.SetAttributeValue("WheelID", id);
                }
                catch { }
            }
        }

        #endregion

        public override void HandlePartReplacement(PartReplacement replacement)
        {
            base.HandlePartReplacement(replacement);
        }

        // ------------------------------------------------------------------
        // GRINDING
        // ------------------------------------------------------------------

        /// <summary>
        /// Grinds each contour with the wheel: the contour (in the part's frame) is solved in its
        /// work plane for the wheel's stations, every station gets a roll that clears the part
        /// (colliding stations are marked), the machine is checked along the path when asked, and
        /// each continuous run of the solved path becomes one path of moves at GrindFeed, in the
        /// part's frame.
        /// </summary>
        public override void Compute()
        {
            CAMGroup.Clear();
            ToolSilhouette tool = Wheel?.Silhouette;
            Vec2 measurementOffset = Wheel != null ? Wheel.MeasurementPointLocal : new Vec2(0.0, 0.0);
            GrindingContourSolveSettings settings = BuildSolveSettings();
            var solver = new PlanarGrindingContourSolver();
            GrindingObstacleSet obstacles = tool != null ? BuildObstacles(tool) : null;

            int idx = 0;
            foreach (Contour contour in Contours)
            {
                CompositeCurve curve = contour.GetCompositeCurve(0.01);
                var exactCurves = new List<ContourCurve>();
                foreach (ICurve c in curve.CurveList)
                {
                    if (c is Line line)
                        exactCurves.Add(ContourCurve.Seg(line.StartPoint, line.EndPoint));
                    else if (c is Arc arc)
                        exactCurves.Add(ContourCurve.Arc(arc.StartPoint, arc.MidPoint, arc.EndPoint));
                    else
                    {
                        Point3D[] pts = c.ComputeTessellation(0.01);
                        for (int i = 1; i < pts.Length; i++)
                            exactCurves.Add(ContourCurve.Seg(pts[i - 1], pts[i]));
                    }
                }

                GrindingContourSolveResult solve = solver.Solve(curve.ComputeTessellation(0.01), exactCurves, tool, measurementOffset, settings);
                if (solve == null)
                {
                    Log.Warning("ContourGrinding \"{Name}\": contour {Contour} could not be solved (no wheel or too few points).", Name, contour.Name);
                    continue;
                }

                var rolls = new double[solve.CenterPath.Count];
                MarkCollisions(solve, tool, obstacles, rolls);
                CheckMachineAlongPath(solve, rolls, obstacles);

                foreach (List<ACAMMove> run in BuildMoveRuns(solve, measurementOffset, rolls))
                {
                    var path = new Path("Grind", idx++, Project, run.ToArray());
                    CAMGroup.Add(path);
                    if (Part != null)
                        path.GlobalFrame = Part.GlobalFrame;
                }
            }

            if (m_ParentElement != null && !m_ParentElement.Contains(CAMGroup))
                InsertCAMGroup();
            Dirty.Value = false;
        }

        /// <summary>
        /// Collects the operation's settings for the contour solver, with angles converted to radians.
        /// </summary>
        private GrindingContourSolveSettings BuildSolveSettings()
        {
            return new GrindingContourSolveSettings
            {
                OrientationMode = OrientationMode,
                FixedAngle = Utility.DegToRad(FixedAngle),
                LeadAngle = Utility.DegToRad(LeadAngle),
                WindowHalfWidth = Utility.DegToRad(WindowHalfWidth),
                MaxAngularRate = MaxAngularRate,
                WindowSamples = WindowSamples,
                RollOuterCorners = RollOuterCorners,
                BridgeInnerCorners = BridgeInnerCorners,
                CornerAngleThreshold = Utility.DegToRad(CornerAngleThreshold),
                CornerRollStep = Utility.DegToRad(CornerRollStep),
                SampleStep = SampleStep,
                ContourDistance = ContourDistance,
                Concavity = ConcavityMode,
                SolverMode = SolverMode,
                UseMedialAxisGate = UseMedialAxisGate,
                WorkPlaneOverride = WorkPlaneOverride
            };
        }


        /// <summary>
        /// Cuts the solved path into continuous runs of moves.
        ///
        /// <para>
        /// A break in the path is any gap between neighbouring probe stations wider than the solver's
        /// path break gap. Each run becomes its own sequence, so no stored segment crosses a break.
        /// </para>
        /// </summary>
        private IEnumerable<List<ACAMMove>> BuildMoveRuns(GrindingContourSolveResult solve, Vec2 measurementOffset, double[] rolls)
        {
            // Rolling moves the wheel's axis by a ROTATION: carrier and body turn about the same axis
            // and end up where they were, but the MEASUREMENT POINT - which sits on the carrier rim,
            // off that axis - sweeps a circle. With no roll the two coincide and nothing below changes.
            Vec2 measureFromAxis = new Vec2(0.0, solve.Tool.AxisY) - measurementOffset;
            // Angle of the axis-to-measurement-point vector, added to each station's theta to get
            // the move normal. When the measurement point sits on the axis (length under 1e-9) the
            // vector has no direction, so a quarter turn is used instead.
            double normalOffset = measureFromAxis.Length > 1e-9 ? measureFromAxis.Angle : Math.PI / 2.0;

            // CenterPath and ProbePath are built in lockstep, one centre per probe. If they ever differ
            // in length the contact point is unknown and the measurement point cannot be rolled, so the
            // move falls back to the unrotated point and says so.
            bool paired = solve.CenterPath.Count == solve.ProbePath.Count;
            if (!paired)
                Log.Warning(
                    "ContourGrinding \"{Name}\": centre and probe paths differ in length ({Centres} vs {Probes}); rolling the measurement point is skipped for safety.",
                    Name, solve.CenterPath.Count, solve.ProbePath.Count);

            List<ACAMMove> run = new List<ACAMMove>();
            // Moves are built from station pairs (i-1, i), so fewer than two probe stations yield
            // no runs. This is an iterator, so the mismatch warning above is logged only when the
            // caller starts enumerating, and again on each enumeration.
            for (int i = 1; i < solve.ProbePath.Count; i++)
            {
                Pose2 a = solve.ProbePath[i - 1];
                Pose2 b = solve.ProbePath[i];

                // Only consecutive stations form a path; a gap ends the current run.
                if ((b.Position - a.Position).Length > solve.PathBreakGap)
                {
                    if (run.Count > 0)
                    {
                        yield return run;
                        run = new List<ACAMMove>();
                    }
                    continue;
                }

                // Rolls are looked up by station index. A null or short array means no roll for
                // the missing stations, so a rolls array shorter than ProbePath never throws.
                double rollA = rolls != null && i - 1 < rolls.Length ? rolls[i - 1] : 0.0;
                double rollB = rolls != null && i < rolls.Length ? rolls[i] : 0.0;

                // Measurement points are rolled about the station tangent through the contact
                // point, matching how the head is rolled in BuildPlacement.
                Point3D pa = solve.Plane.To3D(a.Position);
                Point3D pb = solve.Plane.To3D(b.Position);
                if (paired)
                {
                    pa = ApplyRoll(pa, ContactPoint(solve.Plane, solve.Tool, solve.CenterPath[i - 1]),
                                   solve.Plane.LiftAxis(a.Theta), rollA);
                    pb = ApplyRoll(pb, ContactPoint(solve.Plane, solve.Tool, solve.CenterPath[i]),
                                   solve.Plane.LiftAxis(b.Theta), rollB);
                }

                // A turn collapses two stations into the same point; a zero-length move has no axis to
                // take and is dropped rather than emitted as a no-op the simulation has to skip.
                if (pa.DistanceTo(pb) < 1e-6) continue;

                run.Add(new LinearMove(Project, pa, pb, RollNormal(solve, a.Theta + normalOffset, rollA),
                                                        RollNormal(solve, b.Theta + normalOffset, rollB))
                {
                    FeedRate = GrindFeed
                });
            }

            if (run.Count > 0)
                yield return run;
        }


        /// <summary>
        /// Builds a closure reporting the surface normal of the contour's faces at a point.
        ///
        /// Returns null when the contour carries no usable selected faces. When several faces are at
        /// hand, the face whose sampled mesh points lie nearest to the point answers.
        /// </summary>
        private static Func<Point3D, Vector3D> BuildOutwardNormalProvider(Contour contour)
        {
            List<global::devDept.Eyeshot.SelectedFace> selected = contour?.Faces;
            if (selected == null || selected.Count == 0) return null;

            var faces = new List<Brep.Face>();
            var probes = new List<Point3D[]>();
            foreach (global::devDept.Eyeshot.SelectedFace sel in selected)
            {
                var body = sel?.Item as Brep;
                // Selections whose item is not a Brep, or whose face index is out of range, are
                // ignored rather than failing the whole provider.
                if (body == null || sel.Index < 0 || sel.Index >= body.Faces.Length) continue;
                Brep.Face face = body.Faces[sel.Index];
                if (face == null) continue;
                faces.Add(face);
                probes.Add(SampleFacePoints(face));
            }
            if (faces.Count == 0) return null;

            // The closure captures faces and probes. With one face no distance is computed. A face
            // whose Normal throws yields null rather than propagating.
            return delegate (Point3D point)
            {
                int best = 0;
                if (faces.Count > 1)
                {
                    double bestDistance = double.MaxValue;
                    for (int i = 0; i < faces.Count; i++)
                    {
                        double d = NearestProbeDistance(probes[i], point);
                        if (d < bestDistance) { bestDistance = d; best = i; }
                    }
                }
                try { return faces[best].Normal(point); }
                catch { return null; }
            };
        }

        /// <summary>Mesh vertices of one face, thinned for quick repeated proximity queries.</summary>
        private static Point3D[] SampleFacePoints(global::devDept.Eyeshot.Entities.Brep.Face face)
        {
            float[] tris = face.Tessellation?.PointArray;
            // Fewer than three floats is not even one vertex, so an empty array is returned.
            // NearestProbeDistance then yields MaxValue and that face never wins.
            if (tris == null || tris.Length < 3) return new Point3D[0];
            int count = tris.Length / 3;
            // Thins to about 64 points. For example, 6400 vertices give step 100 and 64 points.
            // Below 128 vertices the step is 1, so every vertex is kept.
            int step = Math.Max(1, count / 64);
            var points = new List<Point3D>();
            for (int i = 0; i < count; i += step)
                points.Add(new Point3D(tris[i * 3], tris[i * 3 + 1], tris[i * 3 + 2]));
            return points.ToArray();
        }

        private static double NearestProbeDistance(Point3D[] probes, Point3D point)
        {
            double best = double.MaxValue;
            if (probes == null) return best;
            foreach (Point3D p in probes)
            {
                double d = p.DistanceTo(point);
                if (d < best) best = d;
            }
            return best;
        }

        /// <summary>
        /// Frame of the wheel's measurement point at one station, with the station's roll applied.
        /// </summary>
        private Frame BuildStationFrame(GrindingContourSolveResult solve, int index, double roll)
        {
            if (solve?.ProbePath == null || index < 0 || index >= solve.ProbePath.Count) return null;

            // The measurement point is the wheel's own, or the origin when no wheel is known.
            GrindingWheel wheel = Wheel;
            Vec2 measurement = wheel != null ? wheel.MeasurementPointLocal : new Vec2(0.0, 0.0);
            Vec2 measureFromAxis = new Vec2(0.0, solve.Tool.AxisY) - measurement;
            double normalOffset = measureFromAxis.Length > 1e-9 ? measureFromAxis.Angle : Math.PI / 2.0;

            Pose2 c = solve.ProbePath[index];
            Point3D origin = solve.Plane.To3D(c.Position);
            // The roll is applied only when centre and probe paths pair up one to one, the same
            // rule BuildMoveRuns uses.
            if (solve.CenterPath != null && solve.CenterPath.Count == solve.ProbePath.Count)
                origin = ApplyRoll(origin, ContactPoint(solve.Plane, solve.Tool, solve.CenterPath[index]),
                                   solve.Plane.LiftAxis(c.Theta), roll);
            Vector3D normal = RollNormal(solve, c.Theta + normalOffset, roll);

            return new Frame(origin, normal);
        }

        /// <summary>
        /// Poses the machine at every station, chaining each solve from the previous one, and tests the
        /// machine's colliders against the wheel.
        ///
        /// Unposable stations, stations outside the axis limits and colliding stations are counted and
        /// logged; the path itself is not changed.
        /// </summary>
        private void CheckMachineAlongPath(GrindingContourSolveResult solve, double[] rolls,
                                           GrindingObstacleSet obstacles)
        {
            // Nothing to check without machine colliders. This also covers CheckMachineCollision
            // being off, as long as the obstacle set then carries none.
            if (obstacles == null || obstacles.MachineOnly == null || obstacles.MachineColliderCount == 0) return;

            Project project = Project;
            CAMSetup setup = Parent as CAMSetup ?? Project?.ActiveCAMSetup;
            string reason;
            GrindingMachinePose pose = GrindingMachinePose.TryBuild(project, setup, Part, out reason);
            if (pose == null)
            {
                Log.Warning(
                    "ContourGrinding \"{Name}\": the machine cannot be posed ({Reason}); machine geometry is NOT checked.",
                    Name, reason);
                return;
            }

            // Without a part frame no station can be placed in machine coordinates, so the check
            // ends after the pose was built.
            Frame structure = Part?.GlobalFrame;
            if (structure == null) return;

            // Only the links that carry a machine collider need to be posed per station.
            List<Link> toPose = RelevantLinks(pose, obstacles);

            double tolerance = c_CollisionMeshTolerance;
            // Timing covers the posing loop only, not building the pose.
            var timer = Stopwatch.StartNew();
            JointConfiguration seed = pose.InitialSeed;
            int posed = 0;
            int unposable = 0;
            int limited = 0;
            int deep = 0;
            int attributed = 0;
            double deepest = 0.0;
            var byLink = new Dictionary<string, int>(StringComparer.Ordinal);

            // Stations are iterated over CenterPath, while BuildStationFrame reads ProbePath by
            // the same index. Indices past ProbePath return null and are skipped.
            for (int i = 0; i < solve.CenterPath.Count; i++)
            {
                double roll = rolls != null && i < rolls.Length ? rolls[i] : 0.0;
                Frame local = BuildStationFrame(solve, i, roll);
                if (local == null) continue;

                Frame target = structure.ToGlobalFrame(local);
                JointConfiguration solved;
                GrindingMachinePose.PoseFailure failure;
                double positionError;
                double angleError;
                // On failure the seed is not advanced, so the next station is solved from the last
                // successfully posed configuration.
                if (!pose.TrySolve(target, seed, out solved, out failure, out positionError, out angleError))
                {
                    unposable++;
                    // Reported, never hidden: a station the solver cannot reach is not clear, and pretending
                    // it is would let the path stand on motion the machine cannot perform.
                    if (unposable == 1)
                        Log.Warning(
                            "ContourGrinding \"{Name}\": station {Station} cannot be posed ({Failure}); TCP off by {Pos:0.###} mm / {Ang:0.##} deg. Machine geometry is not checked there.",
                            Name, i, failure, positionError, angleError);
                    continue;
                }

                posed++;
                seed = solved; // chain: consecutive stations differ by one step

                // A station outside the axis limits is counted and reported, not removed from the path.
                if (!pose.AreSolvedAxesWithinLimits(solved)) limited++;

                if (i == 0)
                {
                    LogLinkFrames(pose, toPose, solved);
                    Log.Information("ContourGrinding \"{Name}\":   part frame - viewport {Viewport}, at the solved pose {Solved}.",
                                    Name, structure.Root, pose.RelocateToPose(structure, solved)?.Root);
                    Log.Information(
                        "ContourGrinding \"{Name}\": station 0 posed - TCP off by {Pos:0.####} mm / {Ang:0.###} deg (tolerances {PosTol:0.###} mm / {AngTol:0.###} deg).",
                        Name, positionError, angleError, pose.PositionTolerance, pose.AngleToleranceDeg);
                }

                // Pose the machine's colliders for the solved joint values.
                Frame relocated = pose.RelocateToPose(structure, solved);
                // Colliders must be moved to this station's joint values before evaluating, since
                // ApplyPose leaves them where the previous station put them.
                obstacles.ApplyPose(pose.LinkFrames(toPose, solved), relocated);

                // Machine-vs-wheel is an absolute clearance: no engagement zone, blend distance 0.
                Point3D contact = ContactPoint(solve.Plane, solve.Tool, solve.CenterPath[i]);
                ToolPlacement3D machinePlacement = BuildPlacement(solve.Plane, solve.Tool,
                                                                 solve.CenterPath[i], contact, roll);
                ToolProximity machine = obstacles.MachineOnly.Evaluate(
                    machinePlacement, EngagementZone.None, 0.0, -tolerance);
                if (machine.IsCollision(tolerance))
                {
                    deep++;
                    // deepest starts at 0 and CollisionDistance is negative in collision, so this
                    // keeps the most negative value.
                    if (machine.CollisionDistance < deepest) deepest = machine.CollisionDistance;
                    // Attribution runs on the few stations that do collide - re-evaluating every
                    // collider for each sampled station would multiply the cost by the link count.
                    AddCollisionMarker(contact, Color.Orange);
                    // Attribution evaluates every machine collider separately. It is capped at 25
                    // colliding stations, and the log notes when the count is sampled.
                    if (attributed < c_MaxOffenderAttributions)
                    {
                        attributed++;
                        AttributeOffender(obstacles, machinePlacement, byLink);
                    }
                }
            }
            timer.Stop();
            Log.Information(
                "ContourGrinding \"{Name}\": machine check - {Posed} of {Total} stations posed, {Unposable} not posable, {Limits} outside the axis limits, {Colliding} with machine collisions (deepest {Worst:0.###} mm at {Clearance:0.###} mm clearance). Took {Elapsed} ms.",
                Name, posed, solve.CenterPath.Count, unposable, limited, deep, deepest, MachineClearance, timer.ElapsedMilliseconds);
            if (byLink.Count > 0)
                Log.Warning(
                    "ContourGrinding \"{Name}\": machine offenders by link: {Offenders}{Sampled}.",
                    Name, string.Join(", ", byLink.Select(kv => kv.Key + " x" + kv.Value)),
                    deep > attributed ? " (from the first " + attributed + " of " + deep + " colliding stations)" : "");

            if (deep > 0)
                Log.Warning(
                    "ContourGrinding \"{Name}\": {Count} station(s) collide with machine geometry. The path was NOT changed - rolling away from the machine comes with the next step; the joint-space remedy is the auto collision resolution command.",
                    Name, deep);
        }

        /// <summary>
        /// Logs, per link, its live frame and the frames the solver computes at the viewport pose and at
        /// the solved pose, with the distances between them. Logged once per check.
        /// </summary>
        private void LogLinkFrames(GrindingMachinePose pose, List<Link> links, JointConfiguration solved)
        {
            foreach (Link link in links)
            {
                Frame live = link.GlobalFrame;
                Frame atView = pose.LinkFrame(link, pose.CurrentSeed);
                Frame atSolved = pose.LinkFrame(link, solved);
                double viewDelta = live != null && atView != null ? live.Root.DistanceTo(atView.Root) : double.NaN;
                double solvedDelta = live != null && atSolved != null ? live.Root.DistanceTo(atSolved.Root) : double.NaN;
                Log.Information(
                    "ContourGrinding \"{Name}\":   frames for {Link} - live {Live}, solver at viewport pose {Viewport} (off by {ViewportOff:0.##} mm), solver at solved pose {Solved} (off by {SolvedOff:0.##} mm).",
                    Name, link.Name, live?.Root, atView?.Root, viewDelta, atSolved?.Root, solvedDelta);
            }
        }

        /// <summary>
        /// The links the per-station posing has to MOVE: every link a machine collider is named after.
        /// </summary>
        private static List<Link> RelevantLinks(GrindingMachinePose pose, GrindingObstacleSet obstacles)
        {
            var names = new HashSet<string>(StringComparer.Ordinal);
            // Link names are matched against collider DiagnosticName with ordinal comparison. A
            // link whose name matches no collider is not posed per station.
            foreach (TransformedToolCollider machine in obstacles.MachineColliders)
                names.Add(machine.DiagnosticName);

            var relevant = new List<Link>();
            foreach (Link link in pose.Links)
                if (link?.Name != null && names.Contains(link.Name))
                    relevant.Add(link);
            return relevant;
        }

        /// <summary>
        /// Counts, by name, the machine colliders that penetrate the wheel at one station.
        /// </summary>
        private void AttributeOffender(GrindingObstacleSet obstacles, ToolPlacement3D placement,
                                       Dictionary<string, int> offenders)
        {
            foreach (TransformedToolCollider machine in obstacles.MachineColliders)
            {
                ToolProximity p = machine.Evaluate(placement, EngagementZone.None, 0.0, -c_CollisionMeshTolerance);
                // Colliders with no samples in range are skipped, so they are never counted as
                // offenders.
                if (p.SampleCount == 0 || !p.IsCollision(c_CollisionMeshTolerance)) continue;

                int n;
                // TryGetValue leaves n at 0 for a name not yet seen, so the first hit stores 1.
                // Colliders sharing a DiagnosticName add to the same count.
                offenders.TryGetValue(machine.DiagnosticName, out n);
                offenders[machine.DiagnosticName] = n + 1;
            }
        }


        private GrindingObstacleSet BuildObstacles(ToolSilhouette tool)
        {
            GrindingWheel wheel = Wheel;
            // Without a wheel or part geometry there is nothing to check, and null is returned.
            if (wheel == null || Part == null || Part.Entities == null) return null;

            // Wheel body sized from the wheel's own definition: flange radius, carrier length,
            // total length and flange length.
            GrindingWheelBody body = new GrindingWheelBody(
                tool, wheel.FlangeRadiusRF, wheel.EffectiveCarrierLengthLT, wheel.TotalLengthLG, wheel.FlangeLengthLF);
            ToolDistanceField field = body.BuildDistanceField();

            // Obstacles travel in the PART's frame; the faces the contour lies on are passed separately.
            GrindingObstacleSet set = GrindingObstacleSet.Build(
                Project, Parent as CAMSetup ?? Project?.ActiveCAMSetup,
                Part, Part.GlobalFrame, CollectContourFaces(), field,
                c_CollisionSampleSpacing, c_ObstacleSampleSpacing,
                c_CollisionMeshTolerance, MachineClearance, CheckMachineCollision, Name);

            Log.Information(
                "ContourGrinding \"{Name}\": collision check built from {Colliders} part colliders over {Bodies} solid bod(ies), {Triangles} triangles under the safety clearance plus {Exempt} on the faces the contour lies on, and {Static} further obstacles, at {Tolerance:0.###} mm; wheel R={Radius:0.#} axial {Min:0.#}..{Max:0.#}. Machine check {State}, clearance {Clearance:0.###} mm, sampled at {PartSpacing:0.#} mm on the part and {ObstacleSpacing:0.#} mm elsewhere. {NonSolid} curve/point entities carry no volume and were ignored.",
                Name, set.PartColliderCount, set.PartBodyCount, set.PartTriangles, set.PartExemptTriangles,
                set.StaticColliderCount, c_CollisionMeshTolerance,
                field.MaxRadius, field.MinAxial, field.MaxAxial, CheckMachineCollision ? "on" : "off",
                MachineClearance, c_CollisionSampleSpacing, c_ObstacleSampleSpacing,
                set.PartNonSolidCount);

            if (set.MachineColliderCount > 0)
                Log.Information(
                    "ContourGrinding \"{Name}\": machine geometry - {Colliders} link colliders taken from {Links} links: {Names}.",
                    Name, set.MachineColliderCount, set.MachineLinkCount,
                    string.Join(", ", set.MachineColliders.Select(c => c.DiagnosticName).Distinct()));
            if (set.ExcludedNames.Count > 0)
                Log.Information("ContourGrinding \"{Name}\": excluded from the check: {Excluded}.",
                                Name, string.Join(", ", set.ExcludedNames));
            if (set.UncoveredNames.Count > 0)
                Log.Warning("ContourGrinding \"{Name}\": NOT covered by the check: {Uncovered}.",
                            Name, string.Join(", ", set.UncoveredNames));

            return set;
        }

        /// <summary>
        /// Solids this operation's contours are cut from, keyed by solid, with the indices of the faces
        /// the contour edges lie on.
        /// </summary>
        private Dictionary<Brep, HashSet<int>> CollectContourFaces()
        {
            var faceIndices = new Dictionary<Brep, HashSet<int>>();
            if (Contours == null) return faceIndices;

            foreach (Contour contour in Contours)
            {
                if (contour?.Edges == null) continue;
                foreach (CAMGeometryEdge edge in contour.Edges)
                {
                    Brep body = edge?.Body;
                    if (body?.Faces == null || edge.Faces == null) continue;
                    // One entry per solid collects the face indices of every contour edge on it,
                    // across all contours.
                    if (!faceIndices.TryGetValue(body, out HashSet<int> indices))
                    {
                        indices = new HashSet<int>();
                        faceIndices[body] = indices;
                    }
                    foreach (Brep.Face face in edge.Faces)
                    {
                        // Faces are located by reference in the body's face array. Faces not found
                        // there are skipped, and duplicates collapse in the set.
                        int idx = Array.IndexOf(body.Faces, face);
                        if (idx >= 0) indices.Add(idx);
                    }
                }
            }
            return faceIndices;
        }

        // ------------------------------------------------------------------
        // Depth + roll search
        // ------------------------------------------------------------------

        /// <summary>
        /// Resolves a roll for every station, surveys the tool body against the part, marks colliding
        /// stations and returns how many collide.
        /// </summary>
        private int MarkCollisions(GrindingContourSolveResult solve, ToolSilhouette tool, IGrindingCollider collider, double[] rolls)
        {
            if (collider == null || solve.CenterPath.Count == 0) return 0;

            double tolerance = c_CollisionMeshTolerance;
            // EngagementRadius 0 (or negative) means the radius is derived from the wheel's outer
            // radius and the mesh tolerance.
            double engagement = EngagementRadius > 0 ? EngagementRadius :
                                EngagementZone.DerivedRadius(tool.OuterRadius, tolerance);
            // Level band = tolerance / 15 deg in radians. With the defaults that is 0.2 / 0.2618,
            // about 0.764 mm.
            double levelBand = tolerance / c_MaxRollForBand;
            // A negative MaxRollAngle is clamped to zero, which switches rolling off in
            // ResolveRoll.
            double maxRoll = Math.Max(0.0, Utility.DegToRad(MaxRollAngle));

            double rollState = 0.0;
            int rollCount = 0, defeated = 0, skipped = 0, minimal = 0;
            int alongAxis = 0;
            double largestRoll = 0.0;
            int hits = 0;
            int positive = 0, negative = 0, pinched = 0;

            // Whole-body diagnostics for one head pose: whether carrier, hub, rim or back reaches the part
            // solid, or the body crosses the surface illegally.
            int touchedBody = 0;
            long sampled = 0, penetrated = 0;
            int stationsInRange = 0;
            double nearestSigned = double.PositiveInfinity;
            double carrierDepth = 0.0, hubDepth = 0.0, rimDepth = 0.0, deepestIllegal = 0.0;

            for (int i = 0; i < solve.CenterPath.Count; i++)
            {
                Pose2 center = solve.CenterPath[i];
                Point3D contact = ContactPoint(solve.Plane, tool, center);

                // Roll first: the survey below sees the tool at the roll it actually runs at.
                double roll = ResolveRoll(solve, tool, collider, center, contact, engagement,
                                          levelBand, tolerance, maxRoll, rollState, out bool cleared);
                rollState = roll;
                // rolls is written by station index, so the caller must size it to at least
                // CenterPath.Count. rollState carries this roll into the next station as its first
                // guess.
                rolls[i] = roll;

                if (Math.Abs(roll) > 1e-9)
                {
                    rollCount++;
                    if (Math.Abs(roll) > Math.Abs(largestRoll)) largestRoll = roll;
                }
                if (!cleared)
                {
                    defeated++;
                    // Not cleared with zero roll means the relief survey found no relieving side,
                    // or the full roll did not reduce penetration by more than the tolerance.
                    if (Math.Abs(roll) < 1e-9) skipped++;   // left unrolled: the roll could not have helped
                }

                // Would one step less also clear?
                if (Math.Abs(roll) > c_RollStep &&
                    IsClear(solve, tool, collider, center, contact, engagement, levelBand, tolerance,
                            roll - Math.Sign(roll) * c_RollStep)) minimal++;

                // At the limit: is the remaining offender displaced mostly along the tangent, the roll axis?
                if (Math.Abs(roll) >= maxRoll - 1e-9)
                {
                    ToolPlacement3D limitPlacement = BuildPlacement(solve.Plane, tool, center, contact, roll);
                    ToolProximity limitProximity = collider.Evaluate(limitPlacement,
                        BuildZone(solve.Plane, limitPlacement, contact, engagement, levelBand), SafetyClearance, -tolerance);
                    if (limitProximity.CollisionSamples > 0)
                    {
                        Vec3 offender = limitPlacement.ToReference(limitProximity.CollisionPointInToolFrame);
                        Vector3D tangent = solve.Plane.LiftAxis(center.Theta);
                        Vector3D offset = new Vector3D(contact, new Point3D(offender.X, offender.Y, offender.Z));
                        // The offender counts as lying along the tangent when its offset's tangent
                        // component exceeds 0.7 of its length, i.e. within roughly 45 deg of the
                        // roll axis. Offsets under 1e-9 mm have no direction and are skipped.
                        if (offset.Length > 1e-9 && Math.Abs(offset * tangent) > 0.7 * offset.Length) alongAxis++;
                    }
                }

                ToolPlacement3D placement = BuildPlacement(solve.Plane, tool, center, contact, roll);
                EngagementZone zone = BuildZone(solve.Plane, placement, contact, engagement, levelBand);
                // This survey uses zero safety clearance, unlike IsClear, so it reports actual
                // contact with the body rather than the margin.
                ToolProximity survey = collider.Evaluate(placement, zone, 0.0, -tolerance);

                // No part surface determined within reach: this head pose is simply out of range of the
                // part model, which says nothing about whether the tip crosses the body. It must neither
                // count as clear nor feed a misleading zero-clearance / unit-distance reading below.
                if (survey.SampleCount == 0) continue;
                stationsInRange++;
                sampled += survey.SampleCount;
                penetrated += survey.CollisionSamples;
                if (survey.SignedDistance < nearestSigned) nearestSigned = survey.SignedDistance;
                // deepestIllegal and the per-part depths start at 0 and only move negative, so a
                // value of 0 in the log means no penetration was seen.
                if (survey.EngagedDistance < deepestIllegal) deepestIllegal = survey.EngagedDistance;

                if (survey.CollisionDistance < 0.0)
                {
                    touchedBody++;
                    if (survey.CollisionPart == ToolBodyPart.Carrier && survey.CollisionDistance < carrierDepth)
                        carrierDepth = survey.CollisionDistance;
                    if (survey.CollisionPart == ToolBodyPart.Shank && survey.CollisionDistance < hubDepth)
                        hubDepth = survey.CollisionDistance;
                    if (survey.CollisionPart == ToolBodyPart.Rim && survey.CollisionDistance < rimDepth)
                        rimDepth = survey.CollisionDistance;
                }

                // Which way rolling would relieve the collision.
                if (survey.IsCollision(tolerance))
                {
                    hits++;
                    // The side survey is taken at the chosen roll and zero clearance. It only
                    // classifies the remaining collision for the log and does not change the roll.
                    OffenderStatistics sides = collider.SurveySides(placement, zone, 0.0);
                    RollRelief relief = sides.Relief;
                    if (relief == RollRelief.Negative) negative++;
                    else if (relief == RollRelief.Positive) positive++;
                    else if (sides.IsPinched) pinched++;

                    Vec3 colliding = placement.ToReference(survey.CollisionPointInToolFrame);
                    AddCollisionMarker(new Point3D(colliding.X, colliding.Y, colliding.Z), Color.Red);
                }
            }

            Log.Information(
                "ContourGrinding \"{Name}\": body check - {Stations} stations, {Sampled} of them with part geometry in range, {Samples} sample points, nearest {Nearest:0.###} mm, deepest working-surface penetration {Working:0.###} mm, {Hits} carrier/hub collisions at tolerance {Tolerance:0.###} mm.",
                Name, solve.CenterPath.Count, stationsInRange, sampled,
                double.IsPositiveInfinity(nearestSigned) ? 0.0 : nearestSigned,
                deepestIllegal, hits, tolerance);
            Log.Information(
                "ContourGrinding \"{Name}\": body detail - {Touching} stations with ANY carrier/hub penetration, carrier {Carrier:0.###} mm, hub {Shank:0.###} mm, rim outside the engagement window {Rim:0.###} mm; {Points} sample points illegally inside the tool. Engagement radius {Engagement:0.###} mm ({Source}), safety clearance {Clearance:0.###} mm (not demanded of the faces the contour lies on). Depths are the first found and saturate at half the wall thickness - the point count says more about severity.",
                Name, touchedBody, carrierDepth, hubDepth, rimDepth, penetrated,
                engagement, EngagementRadius > 0 ? "set" : "derived", SafetyClearance);
            Log.Information(
                "ContourGrinding \"{Name}\": roll - {Rolled} stations rolled away from the part, largest {Largest:0.##} deg of {Limit:0.##} allowed, {Unresolved} could not be cleared within that limit - {Futile} of those were left unrolled because the full roll would not have moved the obstruction at all. {NonMinimal} of the rolled stations would also clear with one step less (the search overshot), and {AlongAxis} of those at the limit are blocked by something displaced ALONG the tangent - which lies on the roll axis, where no amount of rolling moves anything.",
                Name, rollCount, Utility.RadToDeg(largestRoll), MaxRollAngle, defeated, skipped, minimal, alongAxis);
            Log.Information(
                "ContourGrinding \"{Name}\": roll outlook - {Positive} stations relievable by rolling up, {Negative} by rolling down, {Pinched} pinched between material above AND below (rolling cannot free those). Level band {Band:0.###} mm.",
                Name, positive, negative, pinched, levelBand);

            if (stationsInRange == 0 && solve.CenterPath.Count > 0)
                Log.Warning(
                    "ContourGrinding \"{Name}\": the body check found no part geometry near ANY station. That is not a clean result - either the part carries no meshable bodies, or the broad phase is returning nothing.",
                    Name);

            return hits;
        }

        /// <summary>
        /// Tool-frame placement (axis, lateral, normal in the reference frame) for one station.
        ///
        /// The roll turns the wheel head about the station's axis through the contact point; the
        /// placement's origin is that rotated head position.
        /// </summary>
        private static ToolPlacement3D BuildPlacement(PlanarWorkPlaneBridge plane, ToolSilhouette tool,
                                                      Pose2 center, Point3D contact, double roll)
        {
            // The head centre sits AxisY above the station position, rotated by the station angle.
            // The roll then swings it about the contact point.
            Vec2 centerWorld = center.Position + new Vec2(0.0, tool.AxisY).Rotate(center.Theta);
            Point3D head = plane.To3D(centerWorld);
            Vector3D axis = plane.LiftAxis(center.Theta);
            Vector3D normal = plane.PlaneNormal();

            // Below 1e-12 rad the rotation is skipped, leaving the head exactly at its planar
            // position.
            if (Math.Abs(roll) > 1e-12)
                head = RotateAbout(head, contact, axis, roll);

            // lateral completes the frame from axis and plane normal. It is normalised because the
            // cross product is unit length only if those two are perpendicular unit vectors.
            Vector3D lateral = Vector3D.Cross(axis, normal);
            lateral.Normalize();

            return new ToolPlacement3D(ToVec3(head), ToVec3(normal), ToVec3(lateral), ToVec3(axis));
        }

        /// <summary>
        /// Engagement zone for the evaluated placement: the contact point and the plane normal expressed
        /// in the tool frame.
        /// </summary>
        private static EngagementZone BuildZone(PlanarWorkPlaneBridge plane, ToolPlacement3D placement,
                                                Point3D contact, double radius, double levelBand)
        {
            Vector3D normal = plane.PlaneNormal();
            return new EngagementZone(
                placement.ToToolFrame(new Vec3(contact.X, contact.Y, contact.Z)),
                radius,
                placement.ToToolDirection(new Vec3(normal.X, normal.Y, normal.Z)),
                levelBand);
        }

        /// <summary>
        /// Roll decision at one station. The reaction to a detected collision is a rotation of the
        /// wheel about the station's axis and nothing else.
        /// </summary>
        private double ResolveRoll(GrindingContourSolveResult solve, ToolSilhouette tool, IGrindingCollider collider,
                                   Pose2 center, Point3D contact, double engagement, double levelBand, double tolerance,
                                   double maxRoll, double previousRoll, out bool cleared)
        {
            cleared = true;
            // A zero or negative limit disables rolling. The station then counts as cleared even
            // if it collides; MarkCollisions still reports the hit through its own survey.
            if (maxRoll <= 0.0) return 0.0;

            // The previous station's roll, capped at the limit, is tried first.
            double roll = Math.Min(Math.Abs(previousRoll), maxRoll) * (previousRoll < 0.0 ? -1.0 : 1.0);
            if (IsClear(solve, tool, collider, center, contact, engagement, levelBand, tolerance, roll))
                return ReduceRoll(solve, tool, collider, center, contact, engagement, levelBand, tolerance, roll);

            // Survey both sides of the unrolled wheel; the side that relieves decides which way it rolls.
            ToolPlacement3D placement = BuildPlacement(solve.Plane, tool, center, contact, 0.0);
            OffenderStatistics survey = collider.SurveySides(placement, BuildZone(solve.Plane, placement, contact, engagement, levelBand),
                                                             SafetyClearance);
            // None means neither side relieves, so rolling is not attempted and the station stays
            // unrolled and not cleared.
            if (survey.Relief == RollRelief.None)
            {
                cleared = false;      // rolling cannot help
                return 0.0;
            }

            // Bounded outward search: the step doubles until it reaches the limit.
            double direction = (int)survey.Relief;
            double step = c_RollStep;
            // With the default 15 deg limit the candidates are 0.25, 0.5, 1, 2, 4 and 8 deg, then
            // 16 deg capped to 15 deg. That makes at most seven clearance tests before the loop
            // breaks on step >= maxRoll.
            for (;;)
            {
                double candidate = direction * Math.Min(step, maxRoll);
                if (IsClear(solve, tool, collider, center, contact, engagement, levelBand, tolerance, candidate))
                    return ReduceRoll(solve, tool, collider, center, contact, engagement, levelBand, tolerance, candidate);
                if (step >= maxRoll) break;
                step *= 2.0;
            }

            cleared = false;
            // The full roll is kept only if it reduces the penetration by more than the tolerance.
            double cap0 = Penetration(solve, tool, collider, center, contact, engagement, levelBand, 0.0);
            double capMax = Penetration(solve, tool, collider, center, contact, engagement, levelBand,
                                        direction * maxRoll);
            // CollisionDistance is negative when the wheel penetrates, so a larger value means
            // shallower. The full roll is kept only if it lifts the distance by more than the
            // tolerance; otherwise the station stays unrolled and is still reported as not
            // cleared.
            return capMax > cap0 + tolerance ? direction * maxRoll : 0.0;
        }

        /// <summary>Bisects a clear roll down to the smallest clear value, to within one step.</summary>
        private double ReduceRoll(GrindingContourSolveResult solve, ToolSilhouette tool, IGrindingCollider collider,
                                  Pose2 center, Point3D contact, double engagement, double levelBand, double tolerance,
                                  double roll)
        {
            // Within one step only zero remains to try.
            if (Math.Abs(roll) <= c_RollStep)
                return IsClear(solve, tool, collider, center, contact, engagement, levelBand, tolerance, 0.0)
                    ? 0.0 : roll;

            double low = 0.0;
            double high = Math.Abs(roll);
            double sign = roll < 0.0 ? -1.0 : 1.0;
            // Bisection keeps high always clear and low never proven clear. It stops once they are
            // within one step (0.25 deg), so the result overshoots the true minimum by less than a
            // step.
            while (high - low > c_RollStep)
            {
                double mid = 0.5 * (low + high);
                if (IsClear(solve, tool, collider, center, contact, engagement, levelBand, tolerance, sign * mid))
                    high = mid;
                else
                    low = mid;
            }
            // high is returned, not mid, because high is the last value known to be clear.
            return sign * high;
        }

        /// <summary>Raw penetration beyond the clearance at one probed roll (measurement only).</summary>
        private double Penetration(GrindingContourSolveResult solve, ToolSilhouette tool, IGrindingCollider collider,
                                   Pose2 center, Point3D contact, double engagement, double levelBand, double roll)
        {
            ToolPlacement3D placement = BuildPlacement(solve.Plane, tool, center, contact, roll);
            // A negative-infinity cut-off lets the evaluation report the full penetration depth
            // instead of stopping at the tolerance. That is why this value is only measured, never
            // used as a clear/not-clear test.
            return collider.Evaluate(placement, BuildZone(solve.Plane, placement, contact, engagement, levelBand),
                                     SafetyClearance, double.NegativeInfinity).CollisionDistance;
        }

        private bool IsClear(GrindingContourSolveResult solve, ToolSilhouette tool, IGrindingCollider collider,
                             Pose2 center, Point3D contact, double engagement, double levelBand, double tolerance, double roll)
        {
            ToolPlacement3D placement = BuildPlacement(solve.Plane, tool, center, contact, roll);
            return !collider.Evaluate(placement, BuildZone(solve.Plane, placement, contact, engagement, levelBand),
                                      SafetyClearance, -tolerance)
                .IsCollision(tolerance);
        }

        // ------------------------------------------------------------------
        // Geometry helpers
        // ------------------------------------------------------------------

        private static Point3D RotateAbout(Point3D point, Point3D pivot, Vector3D axis, double angle)
        {
            // Rodrigues rotation of point about pivot. axis must be unit length, otherwise the
            // result is scaled.
            Vector3D v = new Vector3D(pivot, point);
            double c = Math.Cos(angle);
            double s = Math.Sin(angle);
            Vector3D cross = Vector3D.Cross(axis, v);
            double dot = axis * v;
            return new Point3D(
                pivot.X + v.X * c + cross.X * s + axis.X * dot * (1.0 - c),
                pivot.Y + v.Y * c + cross.Y * s + axis.Y * dot * (1.0 - c),
                pivot.Z + v.Z * c + cross.Z * s + axis.Z * dot * (1.0 - c));
        }

        private static Point3D ContactPoint(PlanarWorkPlaneBridge plane, ToolSilhouette tool, Pose2 center)
        {
            // The contact point is the crown apex rotated by the station angle and offset by the
            // station position, then lifted into 3D.
            return plane.To3D(tool.CrownApex.Rotate(center.Theta) + center.Position);
        }

        private static Vec3 ToVec3(Point3D p) { return new Vec3(p.X, p.Y, p.Z); }
        private static Vec3 ToVec3(Vector3D v) { return new Vec3(v.X, v.Y, v.Z); }

        private static Vector3D RollNormal(GrindingContourSolveResult solve, double angle, double roll)
        {
            // Positive roll tilts the normal toward the plane normal. For example, at 90 deg it
            // becomes the plane normal itself.
            Vector3D normal = solve.Plane.LiftAxis(angle);
            if (Math.Abs(roll) < 1e-12) return normal;

            Vector3D planeNormal = solve.Plane.PlaneNormal();
            double c = Math.Cos(roll);
            double s = Math.Sin(roll);
            Vector3D rolled = new Vector3D(
                normal.X * c + planeNormal.X * s,
                normal.Y * c + planeNormal.Y * s,
                normal.Z * c + planeNormal.Z * s);
            rolled.Normalize();
            return rolled;
        }

        private static Point3D ApplyRoll(Point3D probe, Point3D contact, Vector3D tangent, double roll)
        {
            if (Math.Abs(roll) < 1e-12) return probe;
            // A probe at the contact point lies on the rotation axis and does not move, so it is
            // returned directly.
            if (probe.DistanceTo(contact) < 1e-9) return probe;
            return RotateAbout(probe, contact, tangent, roll);
        }

        /// <summary>Small cross in the given colour at a part-local point.</summary>
        private void AddCollisionMarker(Point3D local, Color color)
        {
            Point3D global = Part.GlobalFrame.ToGlobalPoint(local);
            // Each marker is a 10 mm cross in global X and Y. Z is unchanged.
            AddDebugEntity(new global::devDept.Eyeshot.Entities.Line(new Point3D(global.X - 5.0, global.Y, global.Z),
                                                                     new Point3D(global.X + 5.0, global.Y, global.Z)), color);
            AddDebugEntity(new global::devDept.Eyeshot.Entities.Line(new Point3D(global.X, global.Y - 5.0, global.Z),
                                                                     new Point3D(global.X, global.Y + 5.0, global.Z)), color);
        }

        /// <summary>
        /// These are property names, not XML attribute names; SafetyClearance is written as
        /// "CollisionClearance". The list must stay in step with the properties copied in
        /// CopyParams.
        /// </summary>
        public static readonly string[] ParameterNames = new string[]
        {
            "OrientationMode", "FixedAngle", "LeadAngle", "WindowHalfWidth", "MaxAngularRate", "WindowSamples",
            "RollOuterCorners", "BridgeInnerCorners", "CornerAngleThreshold", "CornerRollStep",
            "SampleStep", "ContourDistance", "SafetyClearance", "EngagementRadius", "MaxRollAngle",
            "ConcavityMode", "CheckMachineCollision", "MachineClearance", "SolverMode",
                        "UseMedialAxisGate", "NonPlanarTolerance",
            "GrindFeed", "ConnectionFeed"
        };
    }
}
