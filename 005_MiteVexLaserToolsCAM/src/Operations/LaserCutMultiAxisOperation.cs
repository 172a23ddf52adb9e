/*
 * Turns a project's contours into multi-axis laser cutting toolpaths. Compute takes the contours
 * in order and hands each one to BuildContourPath. That method picks how the contour is cut: on
 * offset wall faces, offset within its plane, or along its edges. It then smooths, flips, feeds
 * and tilts the moves and wraps them in leads. BuildConnectionMoves joins each cut to the next one
 * with lifted rapid moves. The normal helpers share a reference start normal, sNorm, so that every
 * later tool axis on a cut stays on the same side as the first. The constructors, Clone and the
 * XML read/write carry the same set of settings, and static g3 helpers find, trim and reconnect
 * polyline segments at sharp turns.
 */
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using g3;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Debugging;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Geometry.CM2;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;
using Serilog;
using ConnectionMoveBuilder = MiteVex.LaserTools.CAM.Util.ConnectionMoveBuilder;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.Operations
{
    /// <summary>
    /// A contour operation holding the cut, lead, connection and tilt settings; Compute rebuilds
    /// its CAMGroup from Contours whenever it runs.
    /// </summary>
    public class LaserCutMultiAxisOperation : ContourOperation, ICloneable
    {
        /// <summary>
        /// When set, BuildWallCutMoves shows each offset wall surface as an orange debug view;
        /// being static it applies to every instance at once.
        /// </summary>
        private static bool s_DebugOffsetSurface;
        /// <summary>
        /// When set, BuildWallCutMoves shows the offset curve matched to the contour as a yellow
        /// debug view; static, so shared by all instances.
        /// </summary>
        private static bool s_DebugContourMatching;
        private ConnectionMoveBuilder m_ConnectionMoveBuilder;

        /// <summary>
        /// Angular tolerance in degrees for arc fitting; BuildMovesAlongCurve turns it into
        /// radians, so 2 becomes about 0.0349.
        /// </summary>
        public double AngleResolution { get; set; } = 2;

        /// <summary>
        /// Feed of the middle connection moves, or of every connection move when
        /// SafeRetractDistance is 0.001 or less.
        /// </summary>
        public double ConnectionFeed { get; set; } = 10000;

        /// <summary>
        /// Holds the contour feed only while TechnologySettings is null; once settings exist, the
        /// ContourFeed property reads and writes their FeedRate instead.
        /// </summary>
        private double m_ContourFeed = 100;

        /// <summary>
        /// Distance the cut path is moved off the contour. The planar branch skips offsetting when
        /// its magnitude is at most 1e-9, the match checks compare distances with its absolute
        /// value, and the cylinder normal provider adds its absolute value to its matching
        /// tolerance.
        /// </summary>
        public double ContourOffset { get; set; } = 0.15;

        /// <summary>
        /// Chordal tolerance used for composite curves, tessellation, arc fitting, planarity checks
        /// and normal lookups throughout the cut computation.
        /// </summary>
        public double ContourTolerance { get; set; } = 0.01;

        /// <summary>
        /// Feed written onto every lead-in move after LeadInOutBuilder creates them.
        /// </summary>
        public double LeadInFeed { get; set; } = 100;

        /// <summary>
        /// Feed written onto every lead-out move after LeadInOutBuilder creates them.
        /// </summary>
        public double LeadOutFeed { get; set; } = 100;

        /// <summary>
        /// Lift along each end frame's Z axis between consecutive cuts; a value of 0 or less gives
        /// direct connection moves with no lift.
        /// </summary>
        public double SafeRetractDistance { get; set; } = 10;

        /// <summary>
        /// Feed of the first and last connection moves (the retract and the plunge) when
        /// SafeRetractDistance is above 0.001.
        /// </summary>
        public double SafeRetractFeed { get; set; } = 200;

        public double ToolRadius { get; set; } = 1;

        /// <summary>
        /// Tolerance for grouping the offset surface's boundary edges into connected curves; it is
        /// also added to the offset to get the tolerance of the cylinder-axis normal provider.
        /// </summary>
        public double ContourMatchingTolerance { get; set; } = 0.3;

        /// <summary>
        /// Sets default approach/retract settings and quarter-circle arc leads of size 1 on both
        /// ends. This constructor assigns no TechnologySettings, so ContourFeed stays in
        /// m_ContourFeed.
        /// </summary>
        protected LaserCutMultiAxisOperation(string n, Project p, CAMGroup camGroup, AFeatureEntityCollection entities) : base(n, p, camGroup, entities)
        {
            ApproachRetractSettings = new ApproachRetractSettings();
            // Both leads are quarter-circle arcs built with the argument 1; the public constructor
            // uses the same defaults.
            LeadInOutSettings = new LeadInOutSettings
            {
                LeadInSettings = new QuarterCircleArcLeadInOutSettings(1),
                LeadOutSettings = new QuarterCircleArcLeadInOutSettings(1)
            };

            // Sets the base class's connection approach and retract distances; see
            // InitConnectionSettings for the values.
            InitConnectionSettings();
        }

        /// <summary>
        /// Copy constructor used by Clone. TechnologySettings, ApproachRetractSettings and
        /// LeadInOutSettings are rebuilt as new objects, and the remaining values are assigned from
        /// other one by one.
        /// </summary>
        public LaserCutMultiAxisOperation(LaserCutMultiAxisOperation other) : base(other)
        {
            // TechnologySettings must be assigned before ContourFeed below: the ContourFeed setter
            // writes into TechnologySettings.FeedRate when settings exist and into m_ContourFeed
            // only when they are null.
            TechnologySettings = other.TechnologySettings != null ? new TechnologySettings(other.TechnologySettings) : null;
            SafeRetractDistance = other.SafeRetractDistance;
            SafeRetractFeed = other.SafeRetractFeed;
            ConnectionFeed = other.ConnectionFeed;
            ContourFeed = other.ContourFeed;
            LeadInFeed = other.LeadInFeed;
            LeadOutFeed = other.LeadOutFeed;
            GlobalContourOverlap = other.GlobalContourOverlap;
            // Rebuilt field by field, so later edits to this operation's approach/retract values
            // do not reach other's settings object.
            ApproachRetractSettings = new ApproachRetractSettings
            {
                ApproachDistance = other.ApproachRetractSettings.ApproachDistance,
                ApproachFeed = other.ApproachRetractSettings.ApproachFeed,
                RetractDistance = other.ApproachRetractSettings.RetractDistance,
                RetractFeed = other.ApproachRetractSettings.RetractFeed,
                Rapid = other.ApproachRetractSettings.Rapid,
                Adaptive = other.ApproachRetractSettings.Adaptive
            };
            FlipNormals = other.FlipNormals;
            GenerateArcs = other.GenerateArcs;
            ContourTolerance = other.ContourTolerance;
            AngleResolution = other.AngleResolution;
            ContourOffset = other.ContourOffset;
            SideAngle = other.SideAngle;
            AdvancingAngle = other.AdvancingAngle;
            ContourMatchingTolerance = other.ContourMatchingTolerance;
            // LeadInOutSettings is copied through its copy constructor rather than shared with
            // other.
            LeadInOutSettings = new LeadInOutSettings(other.LeadInOutSettings);
            FlipWeldingSide = other.FlipWeldingSide;
            RemoveSelfIntersections = other.RemoveSelfIntersections;
            ToolRadius = other.ToolRadius;
        }

        /// <summary>
        /// Creates fresh technology settings named after the operation with " technology" appended.
        /// From then on ContourFeed reads and writes that object's FeedRate.
        /// </summary>
        public LaserCutMultiAxisOperation(string n, Project p) : base(n, p)
        {
            TechnologySettings = TechnologySettings.CreateForNewOperation(p, n + " technology");
            ApproachRetractSettings = new ApproachRetractSettings();
            LeadInOutSettings = new LeadInOutSettings
            {
                LeadInSettings = new QuarterCircleArcLeadInOutSettings(1),
                LeadOutSettings = new QuarterCircleArcLeadInOutSettings(1)
            };

            // Gives path connections approach/retract distances of 10 and region connections
            // distances of 40.
            InitConnectionSettings();
        }

        /// <summary>
        /// The base constructor reads the shared parts; ReadPropertiesFromXElement then reads this
        /// class's attributes and child elements.
        /// </summary>
        public LaserCutMultiAxisOperation(XElement elmt, CAMOperationSerializationContext ctx, CAMDefinitionSerializationContext camDefData) : base(elmt, ctx, camDefData)
        {
            ReadPropertiesFromXElement(elmt, ctx);
        }

        public double AdvancingAngle { get; set; }

        public ApproachRetractSettings ApproachRetractSettings { get; set; }

        public LeadInOutSettings LeadInOutSettings { get; set; }

        public TechnologySettings TechnologySettings { get; set; }

        /// <summary>
        /// Returns null both when TechnologySettings is missing and when its LaserTechPreset is
        /// null, empty or whitespace; otherwise it returns the preset string unchanged.
        /// </summary>
        public string TechnologyTableName
        {
            get
            {
                if (TechnologySettings == null || string.IsNullOrWhiteSpace(TechnologySettings.LaserTechPreset))
                {
                    return null;
                }
                return TechnologySettings.LaserTechPreset;
            }
        }

        /// <summary>
        /// Moves between two stores. With TechnologySettings present, both get and set use its
        /// FeedRate; without it they use m_ContourFeed. A value set before TechnologySettings is
        /// attached stays in m_ContourFeed, and the getter no longer reads it once settings exist.
        /// </summary>
        public double ContourFeed
        {
            get
            {
                if (TechnologySettings == null)
                {
                    return m_ContourFeed;
                }
                return TechnologySettings.FeedRate;
            }
            set
            {
                if (TechnologySettings != null)
                {
                    TechnologySettings.FeedRate = value;
                    return;
                }
                m_ContourFeed = value;
            }
        }

        public bool FlipNormals { get; set; }

        public bool FlipWeldingSide { get; set; }

        public bool GenerateArcs { get; set; }

        public bool RemoveSelfIntersections { get; set; }

        public double SideAngle { get; set; }

        /// <summary>
        /// Returns a new instance built by the copy constructor, which rebuilds the settings
        /// objects instead of sharing them.
        /// </summary>
        public object Clone()
        {
            return new LaserCutMultiAxisOperation(this);
        }

        /// <summary>
        /// Writes fixed distances into the base class's ConnectionSettings: 10 for approach and
        /// retract between paths, 40 for approach and retract between regions.
        /// </summary>
        private void InitConnectionSettings()
        {
            ConnectionSettings.PathConnectionApproachRetractSettings.ApproachDistance = 10;
            ConnectionSettings.PathConnectionApproachRetractSettings.RetractDistance = 10;
            ConnectionSettings.RegionConnectionApproachRetractSettings.ApproachDistance = 40;
            ConnectionSettings.RegionConnectionApproachRetractSettings.RetractDistance = 40;
        }

        /// <summary>
        /// One cut per contour, in the order of the contours. A contour with cut faces (the walls
        /// the beam runs along) is cut on those walls offset by ContourOffset: the offset
        /// surface's boundary beside the contour is the path and the tool axis runs from its
        /// lower boundary up to it, or along the cylinder axis where all walls are cylindrical.
        /// Without an offset surface the wall boundary is offset along the wall normals (undercut
        /// points dropped) and the tool axis lies in the wall across the travel. A contour without
        /// faces is offset by ContourOffset in its plane and cut along the plane normal; one that
        /// is not planar either follows its edges with the normals of the faces beside them.
        /// Each cut gets its lead-in/out on the offset side, the contour and lead feeds, flipped
        /// normals and the side/advancing tilt; consecutive cuts are joined by connections
        /// lifted by SafeRetractDistance.
        /// </summary>
        public override void Compute()
        {
            // The group is emptied first, so running Compute again replaces the earlier toolpaths
            // instead of adding to them.
            CAMGroup.Clear();
            // Running index passed by ref to BuildContourPath and BuildConnectionMoves. Each cut
            // path takes one value, and each connection move adds one more.
            int idx = 0;
            int failed = 0;
            // Last cut successfully added to the group; each new connection starts from its final
            // move.
            CAMGroup previous = null;
            foreach (var contour in Contours)
            {
                Path path = null;
                try
                {
                    // An exception from one contour is logged as a warning and that contour is
                    // counted as failed; the loop goes on with the next contour.
                    path = BuildContourPath(contour, ref idx);
                }
                catch (Exception ex)
                {
                    Log.Warning(ex, "{Operation}: could not cut contour {Contour}.", Name, contour.Name);
                }
                // A failed contour never becomes previous, so the next cut that succeeds is joined
                // to the last cut that succeeded.
                if (path == null)
                {
                    failed++;
                    continue;
                }

                CAMGroup.Add(path);
                if (previous != null)
                {
                    // For two cuts whose end and start frames match within the comparer
                    // tolerances, this returns an empty list and no ConnectionPath is added.
                    var connection = BuildConnectionMoves(previous, path, ref idx);
                    if (connection.Count > 0)
                    {
                        // The connection goes in at the cut's current index, just before it, so
                        // the group reads cut, connection, cut. The ConnectionPath takes idx after
                        // BuildConnectionMoves has advanced it.
                        CAMGroup.Insert(CAMGroup.IndexOf(path), (ACAMNode)new ConnectionPath(idx, Project, connection));
                    }
                }
                previous = path;
            }

            // With no failures the status is left as it was. Otherwise it becomes a warning such
            // as "1 of 4 contours could not be cut."
            if (failed > 0)
            {
                Status.Status = FeatureStatusEnum.Warning;
                Status.Message = failed + " of " + Contours.Count + " contours could not be cut.";
            }
            // The group is added to the parent element only when there is a parent and the group
            // is not already in it, so recomputing does not insert it twice.
            if (m_ParentElement != null && !m_ParentElement.Contains(CAMGroup))
            {
                InsertCAMGroup();
            }
            Dirty.Value = false;
        }

        /// <summary>
        /// The cut of one contour with its leads, in the frame of this operation's group; null
        /// when the contour gives no moves.
        /// </summary>
        private Path BuildContourPath(Contour contour, ref int idx)
        {
            // Frame the contour's curves are given in; a newly constructed Frame is used when the
            // contour has no source feature.
            var sourceFrame = contour.SourceFeature?.GlobalFrame ?? new Frame();
            List<ACAMMove> moves;
            Vector3D leadInHint = null, leadOutHint = null;
            // The wall cut is used as soon as any face of the contour wraps a Brep. Contours with
            // no faces, or only faces of other types, go to the curve branches.
            if (contour.Faces != null && contour.Faces.Any(f => f.Item is Brep))
            {
                moves = BuildWallCutMoves(contour, sourceFrame, out leadInHint, out leadOutHint);
            }
            else
            {
                // The contour joined into one curve at ContourTolerance; the planarity test below
                // also yields the plane used for offsetting.
                var curve = contour.GetCompositeCurve(ContourTolerance);
                if (curve.IsPlanar(ContourTolerance, out Plane plane))
                {
                    // In the contour's plane the beam goes along the plane normal and the offset
                    // stays in the plane.
                    var cutCurve = Math.Abs(ContourOffset) > 1e-9 ? BuildOffsetCurve(curve, plane) : curve;
                    // The plane normal provider is paired with true, so its normal is used
                    // directly as the tool axis and not crossed with the travel direction.
                    moves = BuildMovesAlongCurve(cutCurve, new PlaneNormalProvider(plane.AxisZ), true, sourceFrame);
                    // Lead hints point from the contour's ends to the offset curve's ends. With no
                    // offset both are zero vectors and are replaced by the fallback below.
                    leadInHint = ToGroupVector(sourceFrame, (cutCurve.StartPoint - curve.StartPoint).AsVector);
                    leadOutHint = ToGroupVector(sourceFrame, (cutCurve.EndPoint - curve.EndPoint).AsVector);
                }
                else
                {
                    // A contour that is neither walled nor planar is cut along its edges by the
                    // inherited builder, and both lead hints stay null.
                    moves = BuildContourMoves(contour, ContourTolerance, ContourMatchingTolerance, GenerateArcs);
                }
            }
            // No moves means no cut: Compute counts the contour as failed and does not use it for
            // the next connection.
            if (moves == null || moves.Count == 0)
            {
                return null;
            }

            // Runs before flipping and tilting, so those steps act on normals that already agree
            // at every joint.
            AverageNormalSmoothing(moves);
            foreach (var move in moves)
            {
                if (FlipNormals)
                {
                    // Invert changes the vector it is called on, so each normal is cloned,
                    // inverted and assigned back rather than inverted where it is stored.
                    var startNormal = (Vector3D)move.LocalStartNormal.Clone();
                    var endNormal = (Vector3D)move.LocalEndNormal.Clone();
                    startNormal.Invert();
                    endNormal.Invert();
                    move.LocalStartNormal = startNormal;
                    move.LocalEndNormal = endNormal;
                }
                move.FeedRate = ContourFeed;
                // Tangents are refreshed after the normals change so that the lead hints below and
                // the tilt rotation use current values.
                move.UpdateTangents(null, null);
            }
            if (AdvancingAngle != 0 || SideAngle != 0)
            {
                // Degrees become radians, e.g. 5° gives about 0.0873. SideAngle is passed as both
                // the start and end side value, and AdvancingAngle as both advancing values. The
                // rotation is skipped only when both angles are zero.
                MiteVex.LaserTools.CAM.Util.MoveAdjustmentUtil.RotateNormals(moves, SideAngle / 180 * Math.PI, SideAngle / 180 * Math.PI,
                    AdvancingAngle / 180 * Math.PI, AdvancingAngle / 180 * Math.PI);
            }

            // The path is named "Cut" and takes the current idx; the post-increment leaves the
            // next value for the following path or connection.
            var path = new Path("Cut", idx++, Project, moves.ToArray());
            if (LeadInOutSettings != null)
            {
                var first = moves.First();
                var last = moves.Last();
                // Without an offset the leads go to the right of the travel.
                if (leadInHint == null || leadInHint.Length < 1e-9)
                {
                    // The cross product of the start tangent with the start normal is used when
                    // the offset gave no usable direction, i.e. no hint or a hint shorter than
                    // 1e-9.
                    leadInHint = Vector3D.Cross(first.LocalStartTangent, first.LocalStartNormal);
                }
                if (leadOutHint == null || leadOutHint.Length < 1e-9)
                {
                    leadOutHint = Vector3D.Cross(last.LocalEndTangent, last.LocalEndNormal);
                }
                // Lead geometry is built from the cut's first and last moves and pointed along the
                // hints, so the leads sit on the side the path was offset to.
                var (leadIn, leadOut) = new MiteVex.LaserTools.CAM.Util.LeadInOutBuilder(Project) { Settings = LeadInOutSettings }
                    .ComputeLeadInOut(first, last, leadInHint, leadOutHint);
                leadIn.ForEach(m => m.FeedRate = LeadInFeed);
                leadOut.ForEach(m => m.FeedRate = LeadOutFeed);
                // Leads are added only when they have moves: the lead-in goes in at index 0, ahead
                // of the cut moves, and the lead-out is appended at the end.
                if (leadIn.Count > 0)
                {
                    path.Insert(0, (ACAMNode)new LeadIn(Project, leadIn));
                }
                if (leadOut.Count > 0)
                {
                    path.Add(new LeadOut(Project, leadOut));
                }
            }
            return path;
        }

        /// <summary>
        /// Moves of a contour cut on its walls (the contour's faces): on the boundary of the
        /// walls offset by ContourOffset, or, when they cannot be offset, on the wall boundary
        /// sampled and offset along the wall normals. The hints point from the contour's ends to
        /// the path's ends, to the side the path was offset to.
        /// </summary>
        private List<ACAMMove> BuildWallCutMoves(Contour contour, Frame sourceFrame, out Vector3D leadInHint, out Vector3D leadOutHint)
        {
            // One Brep made of the contour's faces; its parametric surfaces decide the normal
            // source, and its offset gives the cut path.
            var contourBrep = Contour.BuildContourFacesBRep(contour, null, null, out _);
            var wallSurfaces = contourBrep.Faces.Where(f => f.Parametric != null).SelectMany(f => f.Parametric).ToList();
            // True only when there is at least one surface and every surface is a
            // CylindricalSurface. The provider's tolerance is ContourMatchingTolerance plus the
            // offset size, e.g. 0.3 + 0.15 = 0.45.
            bool cuttingSurfacesCylindrical = wallSurfaces.Count > 0 && wallSurfaces.All(s => s is CylindricalSurface);
            IToolpathNormalProvider cylinderAxes = cuttingSurfacesCylindrical
                ? new CylindricalCuttingSurfacesNormalProvider(wallSurfaces.Cast<CylindricalSurface>().ToList(), ContourMatchingTolerance + Math.Abs(ContourOffset))
                : null;
            // Unoffset contour curve, used only to measure the lead hints from its ends.
            var contourCurve = contour.GetCompositeCurve(ContourTolerance);

            ICurve cutCurve = null;
            IToolpathNormalProvider normalProvider = null;
            try
            {
                // Any exception inside this block, whether from offsetting, matching or building
                // the provider, leaves cutCurve null and sends the contour to the sampled fallback
                // below.
                var offsetSurface = contourBrep.AdvancedOffset(ContourOffset, out _, ContourTolerance, ContourTolerance, RemoveSelfIntersections);
                if (s_DebugOffsetSurface)
                {
                    offsetSurface.DebugView(Color.Orange, "OffsetSurface");
                }
                // Finds the boundary of the offset surface that runs beside the contour and aligns
                // it to the contour's direction.
                var offsetCurve = MatchContourToOffsetSurface(contour, offsetSurface, out var startOffsetDir, out var endOffsetDir, ContourMatchingTolerance);
                if (s_DebugContourMatching)
                {
                    offsetCurve.ICurveDebugView(Color.Yellow, "MatchedOffsetCurve");
                }
                // The cylinder axes win when every wall is cylindrical; otherwise the axis runs
                // between the offset curve and the offset surface's lower boundary.
                normalProvider = cylinderAxes ?? BuildNormalProvider(offsetSurface, offsetCurve, ContourMatchingTolerance);
                cutCurve = offsetCurve;
                // The axis comes straight from the provider (cylinder axis or lower to upper
                // boundary), so it is not crossed with the travel.
                cuttingSurfacesCylindrical = true;
            }
            catch (Exception ex)
            {
                Log.Information(ex, "{Operation}: no offset surface for contour {Contour}, the wall boundary is offset along the wall normals.", Name, contour.Name);
            }

            // Fallback: the wall boundary sampled and pushed out along the face normals, with
            // undercut samples dropped.
            if (cutCurve == null)
            {
                var sampled = ComputeSampledOffsetPathWithoutUndercuts(contour, contourBrep, ContourOffset, ContourTolerance);
                // A sampling that failed or kept fewer than 2 points gives no moves and null
                // hints; the caller then returns a null path.
                if (sampled == null || sampled.Vertices.Length < 2)
                {
                    leadInHint = leadOutHint = null;
                    return null;
                }
                cutCurve = sampled;
                // On this branch cuttingSurfacesCylindrical keeps its computed value. The mesh
                // triangle normals are therefore crossed with the travel, which puts the tool axis
                // inside the wall.
                if (cylinderAxes != null)
                {
                    normalProvider = cylinderAxes;
                }
                else
                {
                    // The contour Brep is meshed and indexed so that triangle normals can be
                    // looked up near each path point.
                    BuildNormalsDMesh(contourBrep, out var normalsDMesh, out var normalMeshBVH);
                    normalProvider = new MeshToolpathNormalProvider(normalsDMesh, normalMeshBVH) { NormalsCalculationMode = MeshToolpathNormalProvider.NormalsType.TriangleNormal, FlipYZ = false };
                }
            }

            // Hints go from the contour's ends to the cut path's ends. They are turned into the
            // group frame and normalised, so their length marks only whether an offset exists.
            leadInHint = ToGroupVector(sourceFrame, (cutCurve.StartPoint - contourCurve.StartPoint).AsVector);
            leadOutHint = ToGroupVector(sourceFrame, (cutCurve.EndPoint - contourCurve.EndPoint).AsVector);
            // The flag chooses between using provider normals directly (true) and crossing them
            // with the travel direction (false).
            return BuildMovesAlongCurve(cutCurve, normalProvider, cuttingSurfacesCylindrical, sourceFrame);
        }

        /// <summary>
        /// Moves along the curve (given in the contour's source frame), arcs and lines where
        /// GenerateArcs is set and else one line per tessellation step at ContourTolerance, each
        /// with normals from the provider; the moves are put into the frame of this operation's
        /// group.
        /// </summary>
        private List<ACAMMove> BuildMovesAlongCurve(ICurve curve, IToolpathNormalProvider normalProvider, bool cuttingSurfacesCylindrical, Frame sourceFrame)
        {
            // The transform maps source-frame coordinates to the world frame and then into the
            // group's local frame; arcs use it, while lines map their points one by one.
            var groupFrame = CAMGroup.GlobalFrame;
            var toGroup = groupFrame.GetInverseTransform() * sourceFrame.GetTransform();
            var moves = new List<ACAMMove>();
            // Reference start normal, null until the first segment. The first normal helper call
            // sets it, and every later end normal is flipped to agree with it.
            Vector3D sNorm = null;
            // Chains normals across moves: each move starts with the previous move's end normal,
            // and only the first move starts at sNorm.
            Vector3D previousEndNormal = null;

            var segments = new List<ICurve>();
            if (GenerateArcs)
            {
                // Arc fitting uses ContourTolerance for both tolerances and AngleResolution in
                // radians.
                segments.AddRange(curve.ConvertToArcsAndLines(ContourTolerance, ContourTolerance, AngleResolution / 180 * Math.PI));
            }
            else
            {
                // Consecutive tessellation points become lines, so n points give n−1 segments.
                var points = curve.ComputeTessellation(ContourTolerance);
                for (int i = 1; i < points.Length; i++)
                {
                    segments.Add(new Line(points[i - 1], points[i]));
                }
            }

            foreach (var segment in segments)
            {
                // Zero-length lines are skipped, but arcs are kept even when their ends coincide,
                // as on a full circle.
                if (segment.StartPoint.DistanceTo(segment.EndPoint) < 1e-9 && !(segment is Arc))
                {
                    continue;
                }
                // Only the two-point helper gets the whole curve, so it can take tangents at the
                // closest curve parameter instead of the chord direction.
                Vector3D endNormal = segment is Arc arc
                    ? CalculateArcNormals(normalProvider, ref sNorm, arc, cuttingSurfacesCylindrical)
                    : CalculateTwoPointNormals(normalProvider, ref sNorm, segment.StartPoint, segment.EndPoint, cuttingSurfacesCylindrical, curve);
                var startNormal = previousEndNormal ?? sNorm;
                previousEndNormal = endNormal;

                var localStartNormal = ToGroupVector(sourceFrame, startNormal);
                var localEndNormal = ToGroupVector(sourceFrame, endNormal);
                if (segment is Arc a)
                {
                    // The arc is cloned before it is transformed, so the segment from arc fitting
                    // stays in source coordinates.
                    var groupArc = (Arc)a.Clone();
                    groupArc.TransformBy(toGroup);
                    moves.Add(new ArcMove(Project, groupArc, localStartNormal, localEndNormal));
                }
                else
                {
                    // Line endpoints go source → world → group through the two frames.
                    moves.Add(new LinearMove(Project, groupFrame.ToLocalPoint(sourceFrame.ToGlobalPoint(segment.StartPoint)),
                        groupFrame.ToLocalPoint(sourceFrame.ToGlobalPoint(segment.EndPoint)), localStartNormal, localEndNormal));
                }
            }
            return moves;
        }

        /// <summary>
        /// A direction of the contour's source frame in the frame of this operation's group, of unit length (or zero).
        /// </summary>
        private Vector3D ToGroupVector(Frame sourceFrame, Vector3D v)
        {
            // Rotated into the group frame through the world frame. Only vectors longer than 1e-12
            // are normalised, so a zero vector stays zero and callers can read it as "no
            // direction".
            var local = CAMGroup.GlobalFrame.ToLocalVector(sourceFrame.ToGlobalVector(v));
            if (local.Length > 1e-12)
            {
                local.Normalize();
            }
            return local;
        }

        /// <summary>
        /// Samples the outer boundary edge chain of the contour Brep that starts nearest the
        /// contour's first curve. Each sample is pushed by offsetAmount along its face normal, and
        /// points that come too close to the meshed body are dropped. Returns one LinearPath of the
        /// remaining points in edge order, or null when any step throws.
        /// </summary>
        public LinearPath ComputeSampledOffsetPathWithoutUndercuts(Contour c, Brep contourBrep, double offsetAmount, double offsetUndercutTolerance)
        {
            try
            {
                // 1. Determine BRep edges.
                var firstContourCurve = c.GetCurvesData()[0];

                // The Brep is rebuilt before its edges and face neighbours are queried.
                contourBrep.Rebuild(0, false);

                // Boundary edges are those not shared between neighbouring faces and having at
                // most one parent face; they are then grouped into connected chains at
                // offsetUndercutTolerance.
                var faceNeighbors = BRepUtil.GetAllNeighboringFaces(contourBrep);
                var sharedEdges = BRepUtil.GetAllSharedEdges(contourBrep, faceNeighbors);
                var connectingEdges = sharedEdges.SelectMany(se => se.Value).Distinct().ToList().ConvertAll(ei => contourBrep.Edges[ei]);
                var boundaryEdges = contourBrep.Edges.Except(connectingEdges).ToList();
                boundaryEdges = boundaryEdges.Except(boundaryEdges.Where(edge => edge.Parents.Length > 1)).ToList();
                var boundaryEdgeSets = BRepUtil.BuildConnectedEdgeSets(boundaryEdges, offsetUndercutTolerance);

                // The body is meshed only for distance queries; the tree below answers
                // nearest-triangle lookups against it.
                var gBody = contourBrep.ConvertToCM2Mesh(1, -0.01, 0.2, 0, 0.5, ChordalShapeControl.ApproximateAnisotropic);
                var normalsDMesh = EyeshotGeometry3.ToDMesh3(gBody, false, true);
                var normalMeshBVH = new DMeshAABBTree3(normalsDMesh, false); //the spatial data structure for nearest-neighbour lookup
                normalMeshBVH.Build(DMeshAABBTree3.BuildStrategy.TopDownMedian, DMeshAABBTree3.ClusterPolicy.MinimalVolume);
                var normalProvider = new MeshToolpathNormalProvider(normalsDMesh, normalMeshBVH) { NormalsCalculationMode = MeshToolpathNormalProvider.NormalsType.TriangleNormal, FlipYZ = false };

                // Picks the chain whose first edge starts closest to the start of the contour's
                // first curve; First throws when there is no chain, and the catch then returns
                // null.
                List<Brep.Edge> contourEdges = boundaryEdgeSets
                    .ConvertAll(oc => (dist: oc.First().Curve.GetNurbsForm().StartPoint.DistanceTo(firstContourCurve.Value.StartPoint), edges: oc))
                    .OrderBy(d => d.dist).ToList().First().edges.ToList();
                (Brep.Edge edge, Curve edgeCurve, Brep.Face face, Point3D[] sampledEdge, Point3D[] offsetEdge, Vector3D[] sampledEdgeNormals)[] lowerContoursData
                    = new (Brep.Edge, Curve, Brep.Face, Point3D[], Point3D[], Vector3D[])[contourEdges.Count];
                for (int j = 0; j < contourEdges.Count; j++)
                {
                    var edge = contourEdges[j];
                    var crv = edge.Curve;
                    var l = crv.Length();
                    var n = (int)(crv.Length() / 0.05);
                    var s = l / n;
                    (Brep.Edge edge, Curve edgeCurve, Brep.Face face, Point3D[] sampledEdge, Point3D[] offsetEdge, Vector3D[] sampledEdgeNormals) edgeData
                        = (
                            edge,
                            crv.GetNurbsForm(),
                            contourBrep.Faces[edge.Parents.First()],
                            new Point3D[n],
                            new Point3D[n],
                            new Vector3D[n]
                            );
                    // The sample count comes from tessellating the edge at ContourTolerance, and
                    // the normal and offset arrays are sized to that count.
                    edgeData.sampledEdge = edgeData.edgeCurve.ConvertToLinearPath(ContourTolerance).Vertices;
                    n = edgeData.sampledEdge.Length;
                    edgeData.sampledEdgeNormals = new Vector3D[n];
                    edgeData.offsetEdge = new Point3D[n];
                    // Each parallel iteration writes only its own index, so the three passes can
                    // run without locking.
                    Parallel.For(0, n, (i) =>
                    {
                        // The normal is taken from the single face that parents the edge.
                        edgeData.sampledEdgeNormals[i] = edgeData.face.Normal(edgeData.sampledEdge[i]);
                    });
                    Parallel.For(0, n, (i) =>
                    {
                        edgeData.offsetEdge[i] = edgeData.sampledEdge[i] + edgeData.sampledEdgeNormals[i] * offsetAmount;
                    });
                    //optional filter. Only keep points which are far away enough from the normals mesh
                    Parallel.For(0, n, (i) =>
                    {
                        double sqDist;
                        // Search radius is 1.1 times the offset. The returned squared distance is
                        // turned into a true distance.
                        var nnMesh = normalMeshBVH.FindNearestTriangle(edgeData.offsetEdge[i].ToVector3d(false), out sqDist, offsetAmount * 1.1);
                        sqDist = Math.Sqrt(sqDist);

                        // Example: offset 0.15 and tolerance 0.01 drop every point nearer than
                        // 0.14 to the body, since such a point has fallen back under an adjacent
                        // wall.
                        if (sqDist < 0 || sqDist < offsetAmount - offsetUndercutTolerance)
                        {
                            edgeData.offsetEdge[i] = null;
                        }
                    });
                    lowerContoursData[j] = edgeData;
                }

                // Points are flattened in chain order with the dropped (null) samples left out.
                var pointsList = lowerContoursData.SelectMany(ed => ed.offsetEdge.Where(op => op != null)).ToList();

                return new LinearPath(pointsList);
            }
            catch (Exception ex)
            {
                Log.Warning(ex, "Could not create sampled 5x offset.");
            }
            return null;
        }

        /// <summary>
        /// Tessellates offsetCurve and counts points whose distance to the nearest contour edge
        /// differs from the offset size by less than 0.05, e.g. 0.18 against an offset of 0.15.
        /// Returns true once more than one point matches.
        /// </summary>
        private bool IsOffsetEdgeMatch(ICurve offsetCurve, Contour c)
        {
            var numPoints = offsetCurve.ComputeTessellation(ContourTolerance);
            var minimumNumPointsForMatch = Math.Max(2, numPoints.Length / 10);
            var totalMatchingPoints = 0;
            foreach (var t in numPoints)
            {
                var minDistanceToAllCurves = double.PositiveInfinity;
                foreach (var a in c.Edges)
                {
                    var ec = a.Edge.Curve;
                    ec.ClosestPointTo(t, out var tbar);
                    var bc = ec.PointAt(tbar);
                    // Squared distances are compared, and the square root is taken once per point
                    // after all edges are checked.
                    minDistanceToAllCurves = Math.Min(minDistanceToAllCurves, bc.DistanceToSqu(t));
                }
                minDistanceToAllCurves = Math.Sqrt(minDistanceToAllCurves);
                if (Math.Abs(minDistanceToAllCurves - Math.Abs(ContourOffset)) < 0.05)
                {
                    totalMatchingPoints++;
                }
            }
            return totalMatchingPoints > 1;
        }

        /// <summary>
        /// Same test as the contour overload, but against a plain list of curves.
        /// </summary>
        private bool IsOffsetEdgeMatch(ICurve offsetCurve, List<ICurve> c)
        {
            var numPoints = offsetCurve.ComputeTessellation(ContourTolerance);
            var minimumNumPointsForMatch = Math.Max(2, numPoints.Length / 10);
            var totalMatchingPoints = 0;
            foreach (var t in numPoints)
            {
                var minDistanceToAllCurves = double.PositiveInfinity;
                foreach (var a in c)
                {
                    a.ClosestPointTo(t, out var tbar);
                    var bc = a.PointAt(tbar);
                    minDistanceToAllCurves = Math.Min(minDistanceToAllCurves, bc.DistanceToSqu(t));
                }
                minDistanceToAllCurves = Math.Sqrt(minDistanceToAllCurves);
                if (Math.Abs(minDistanceToAllCurves - Math.Abs(ContourOffset)) < 0.05)
                {
                    totalMatchingPoints++;
                }
            }
            return totalMatchingPoints > 1;
        }

        /// <summary>
        /// Same test against a single curve; here the distance is measured directly, with no
        /// squaring.
        /// </summary>
        private bool IsOffsetEdgeMatch(ICurve offsetCurve, ICurve curve)
        {
            var numPoints = offsetCurve.ComputeTessellation(ContourTolerance);
            var minimumNumPointsForMatch = Math.Max(2, numPoints.Length / 10);
            var totalMatchingPoints = 0;
            foreach (var p in numPoints)
            {
                var minDistanceToAllCurves = double.PositiveInfinity;
                //findClosestPoint
                curve.ClosestPointTo(p, out var tbar);
                var closestPoint = curve.PointAt(tbar);
                minDistanceToAllCurves = Math.Min(minDistanceToAllCurves, closestPoint.DistanceTo(p));

                if (Math.Abs(minDistanceToAllCurves - Math.Abs(ContourOffset)) < 0.05)
                {
                    ++totalMatchingPoints;
                }
            }
            return totalMatchingPoints > 1;
        }

        /// <summary>
        /// Projects the polyline onto its best-fit plane and finds sharp turns there. Each incoming
        /// turn segment is intersected with every segment lying within cornerRadius of its end. The
        /// hits are mapped back to 3D, the segments are trimmed at them, and the trimmed pieces are
        /// returned as a point list.
        /// </summary>
        public static List<Vector3d> FindIntersections(List<Vector3d> points, double cornerRadius, double sharpAngleThreshold)
        {
            var plane = PlaneUtil.BuildBestFitPlane(points);
            // Convert points to 2D projection
            var segments2D = new List<Segment2d>();
            var originalSegments = new List<Segment3d>(); // Stores original 3D lines
            // n points give n−1 segments, and the 2D and 3D lists share indices so that a 2D
            // segment can be traced back.
            for (int i = 0; i < points.Count - 1; i++)
            {
                Vector2d p1 = ProjectPointOntoPlane(points[i], plane);
                Vector2d p2 = ProjectPointOntoPlane(points[i + 1], plane);
                segments2D.Add(new Segment2d(p1, p2));
                originalSegments.Add(new Segment3d(points[i], points[i + 1]));
            }
            // Find sharp turns
            var sharpTurnSegments = FindSharpTurns(segments2D, sharpAngleThreshold);
            // Find lines near sharp turns
            var sharpTurnSegmentsNeighbors = new Dictionary<Segment2d, List<List<Segment2d>>>();
            var cornerRadiusSquared = cornerRadius * cornerRadius;
            // Steps by 2 because FindSharpTurns adds pairs; only the incoming segment of each pair
            // gets a neighbour list.
            for (int k = 0; k < sharpTurnSegments.Count; k += 2)
            {
                sharpTurnSegmentsNeighbors.Add(sharpTurnSegments[k], new List<List<Segment2d>>());
                // Neighbours are all segments whose squared distance to the turn segment's end
                // point P1 is below cornerRadius squared.
                sharpTurnSegmentsNeighbors[sharpTurnSegments[k]].Add(segments2D.Where(s => s.DistanceSquared(sharpTurnSegments[k].P1) < cornerRadiusSquared).ToList());
            }

            // Compute intersections at sharp turns
            var intersections = new List<(Segment2d turnSegment, List<Segment2d> closeSegment, int closeSegIdx, Segment2d correspondingSegment2d, Vector2d trueIntersectionPoint)>();
            // Distinct also visits the outgoing segment of each pair, but only segments with a
            // neighbour list are intersected.
            foreach (var sharpTurnSeg in sharpTurnSegments.Distinct())
            {
                if (sharpTurnSegmentsNeighbors.ContainsKey(sharpTurnSeg))
                {
                    foreach (var closeSegments in sharpTurnSegmentsNeighbors[sharpTurnSeg])
                    {
                        for (int i = 0; i < closeSegments.Count; i++)
                        {
                            var closeSeg = closeSegments[i];
                            var intersectionCalc = new IntrSegment2Segment2(sharpTurnSeg, closeSeg);
                            intersectionCalc.Compute();
                            if (intersectionCalc.Result == IntersectionResult.Intersects)
                            {
                                // Stores the turn segment, its neighbour list, the neighbour's
                                // index in that list, the neighbour itself and the 2D hit point.
                                intersections.Add((sharpTurnSeg, closeSegments, i, closeSeg, intersectionCalc.Point0));
                            }
                        }
                    }
                }
            }

            // Create debug visuals
            var cor = new List<CompositeCurve>();
            var frame = new Frame(plane);
            foreach (var intersection in intersections)
            {
                // For each hit, the neighbour segments are drawn at z = 0 in plane coordinates,
                // together with the turn segment as a thick red line.
                Line[] closeLines
                    = intersection.closeSegment
                    .ConvertAll(seg => new Line(new Point3D(seg.P0.x, seg.P0.y, 0), new Point3D(seg.P1.x, seg.P1.y, 0)))
                    .ToArray();
                Line intersectingLineDebug = new(new Point3D(intersection.turnSegment.P0.x, intersection.turnSegment.P0.y, 0), new Point3D(intersection.turnSegment.P1.x, intersection.turnSegment.P1.y, 0))
                { Color = Color.Red, ColorMethod = colorMethodType.byLayer, LineWeight = 3 };
                closeLines.Append(intersectingLineDebug).DebugView();
            }

            // Project intersections back to 3D coordinates
            var trueIntersections = new List<Vector3d>();
            foreach (var intersection in intersections)
            {
                // The neighbour's index in the full 2D list selects the matching segment that
                // ProjectPointFromPlane interpolates along.
                var segIdx = segments2D.IndexOf(intersection.correspondingSegment2d);
                trueIntersections.Add(ProjectPointFromPlane(intersection.trueIntersectionPoint, plane, originalSegments, segments2D[segIdx]));
            }


            // Trim & discard segments
            var shortenedSegments = TrimAndDiscardSegments3D(originalSegments, trueIntersections);
            // Reconnect
            return ReconnectSegments(shortenedSegments, trueIntersections);
        }

        /// <summary>
        /// Example: for a plane at the origin with axes X, Y, Z, the point (2, 3, 5) maps to (2,
        /// 3). The offset from the origin loses its normal part first, and its dot products with
        /// the two in-plane axes give the coordinates.
        /// </summary>
        public static Vector2d ProjectPointOntoPlane(Vector3d point, Plane plane)
        {
            // Calculate the vector from plane's origin to the point
            Vector3d vectorToPoint = point - plane.Origin.ToVector3d(false);

            // The normal vector of the plane
            Vector3d planeNormal = plane.AxisZ.ToVector3d(false);

            // Subtract the component of the vector in the direction of the normal
            // This gives us the projection of the vector onto the plane
            Vector3d projectionOntoPlane = vectorToPoint - Vector3d.Dot(vectorToPoint, planeNormal) * planeNormal;

            // Calculate the 2D coordinates on the plane
            Vector3d planeXAxis = plane.AxisX.ToVector3d(false);
            Vector3d planeYAxis = plane.AxisY.ToVector3d(false);
            double x = Vector3d.Dot(projectionOntoPlane, planeXAxis);
            double y = Vector3d.Dot(projectionOntoPlane, planeYAxis);
            return new Vector2d(x, y);
        }

        /// <summary>
        /// Compares the directions of each pair of consecutive segments in radians. When a turn
        /// exceeds the threshold, both segments are added, so a segment between two sharp turns
        /// appears twice; e.g. with π/4, a 90° corner is reported.
        /// </summary>
        public static List<Segment2d> FindSharpTurns(List<Segment2d> segments, double sharpAngleThreshold)
        {
            var sharpSegmentPairs = new List<Segment2d>();
            for (int i = 0; i < segments.Count - 1; i++)
            {
                Vector2d v1 = (segments[i].P1 - segments[i].P0).Normalized;
                Vector2d v2 = (segments[i + 1].P1 - segments[i + 1].P0).Normalized;
                var angle = Vector2d.AngleR(v1, v2);
                if (angle > sharpAngleThreshold)
                {
                    sharpSegmentPairs.Add(segments[i]);
                    sharpSegmentPairs.Add(segments[i + 1]);
                }
            }
            return sharpSegmentPairs;
        }

        /// <summary>
        /// Point version: the turn angle at points[i+1] is the arccosine of the dot of the unit
        /// directions. For each sharp turn the corner point and the point after it are returned.
        /// </summary>
        public static List<(Vector3d, Vector3d)> FindSharpTurns(List<Vector3d> points, double threshold)
        {
            var result = new List<(Vector3d, Vector3d)>();
            for (int i = 0; i < points.Count - 2; i++)
            {
                var v1 = (points[i + 1] - points[i]).Normalized;
                var v2 = (points[i + 2] - points[i + 1]).Normalized;
                var dot = Vector3d.Dot(v1, v2);
                var angle = Math.Acos(dot);

                if (angle > threshold)
                {
                    result.Add((points[i + 1], points[i + 2]));
                }
            }
            return result;
        }

        /// <summary>
        /// Finds the first 3D segment whose projected endpoints lie within 0.1 of the 2D segment's
        /// endpoints (squared distance under 0.01); First throws when none does. The point's
        /// fractional position along the 2D segment is reused in 3D.
        /// </summary>
        public static Vector3d ProjectPointFromPlane(Vector2d point, Plane plane, List<Segment3d> originalSegments, Segment2d correspondingSegment)
        {
            // This assumes you have a mapping back to the corresponding 3D segment
            var originalSegment = originalSegments.First(s => ProjectPointOntoPlane(s.P0, plane).DistanceSquared(correspondingSegment.P0) < 0.01 &&
            ProjectPointOntoPlane(s.P1, plane).DistanceSquared(correspondingSegment.P1) < 0.01
            );
            // Example: a 2D segment of length 4 with the point 1 from P0 gives t = 0.25.
            var t = (point - correspondingSegment.P0).Length / correspondingSegment.Length;

            // Calculate the 3D point as a linear interpolation between the start and end points
            var result = originalSegment.P0 + t * (originalSegment.P1 - originalSegment.P0);

            return result;
        }

        /// <summary>
        /// Intersections are taken in pairs (start, end); an odd last one is ignored. Each pair
        /// trims its two nearest segments and marks the segments strictly between them for removal.
        /// The list passed in is changed in place and returned.
        /// </summary>
        public static List<Segment3d> TrimAndDiscardSegments3D(List<Segment3d> segments, List<Vector3d> intersections)
        {
            var discardedSegments = new List<Segment3d>();
            for (int i = 0; i + 1 < intersections.Count; i += 2)
            {
                var insct0 = intersections[i];
                var insct1 = intersections[i + 1];
                var minDistSq0 = double.PositiveInfinity;
                // A hit farther than 0.1 from every segment gives −1, and the pair is then
                // skipped.
                var closestIStart = FindClosestSegIndex(segments, insct0, ref minDistSq0);
                var minDistSqEnd = double.PositiveInfinity;
                var closestIEnd = FindClosestSegIndex(segments, insct1, ref minDistSqEnd);
                if (closestIStart >= 0 && closestIEnd >= 0) // Found the segment containing at least the end
                {
                    var closestSegStart = segments[closestIStart];
                    var closestSegEnd = segments[closestIEnd];
                    // Keeps the piece between the hit and the segment endpoint nearer to it.
                    // Example: segment (0,0,0)–(10,0,0) with a hit at (2,0,0) becomes
                    // (0,0,0)–(2,0,0).
                    var newP1 = (closestSegStart.P0.DistanceSquared(insct0) < closestSegStart.P1.DistanceSquared(insct0)) ? insct0 : closestSegStart.P1; // Longest segment reatins the intersection
                    var newP0 = (closestSegStart.P0.DistanceSquared(insct0) < closestSegStart.P1.DistanceSquared(insct0)) ? closestSegStart.P0 : insct0; // Longest segment reatins the intersection
                    segments[closestIStart] = new Segment3d(newP0, newP1); //Replace the intersecting segment with the trimmed one
                    var newP1End = (closestSegEnd.P0.DistanceSquared(insct1) < closestSegEnd.P1.DistanceSquared(insct1)) ? insct1 : closestSegEnd.P1; // Longest segment reatins the intersection
                    var newP0End = (closestSegEnd.P0.DistanceSquared(insct1) < closestSegEnd.P1.DistanceSquared(insct1)) ? closestSegEnd.P0 : insct1; // Longest segment reatins the intersection
                    segments[closestIEnd] = new Segment3d(newP0End, newP1End); //Replace the end segment with the trimmed one
                    // When the end segment directly follows the start segment, or comes before it,
                    // the interval is empty and nothing is discarded.
                    var leftOverSegs = new Interval1i(closestIStart + 1, closestIEnd - 1);
                    for (int k = leftOverSegs.a; k <= leftOverSegs.b; k++)
                    {
                        discardedSegments.Add(segments[k]);
                    }
                }
            }
            // Removal happens after all pairs, so the indices found above stay valid while
            // trimming; Remove drops the first segment equal to each discarded one.
            foreach (var discardedSegment in discardedSegments)
            {
                segments.Remove(discardedSegment);
            }
            return segments;
        }

        /// <summary>
        /// Returns the index of the segment nearest to the point, counting only segments within
        /// squared distance 0.01; returns −1 when none qualifies. minDistSq carries the best
        /// distance back to the caller.
        /// </summary>
        private static int FindClosestSegIndex(List<Segment3d> segments, Vector3d intersection, ref double minDistSq)
        {
            int minIdx = -1;
            for (int i = 0; i < segments.Count; i++)
            {
                var seg = segments[i];
                var distSq = seg.DistanceSquared(intersection);
                if (distSq < minDistSq && distSq < 0.01)
                {
                    minDistSq = distSq;
                    minIdx = i;
                }
            }
            return minIdx; // Default return if not found
        }

        /// <summary>
        /// Builds a trimmed copy for every segment–intersection pair that lies on the segment, to
        /// within double.Epsilon. Segments with no intersection are not carried over, and a segment
        /// with two intersections yields two pieces.
        /// </summary>
        public static List<Segment2d> TrimAndDiscardSegments(List<Segment2d> segments, List<Vector2d> intersections)
        {
            var trimmedSegments = new List<Segment2d>();

            foreach (var segment in segments)
            {
                foreach (var intersection in intersections)
                {
                    if (segment.DistanceSquared(intersection) < double.Epsilon) // This segment contains the intersection
                    {
                        // First trim this segment such that it stops at the intersection
                        var longestChunk = segment.P0.DistanceSquared(intersection) < segment.P1.DistanceSquared(intersection) ? intersection : segment.P1;
                        var longestChunk2 = segment.P0.DistanceSquared(intersection) < segment.P1.DistanceSquared(intersection) ? segment.P0 : intersection;
                        trimmedSegments.Add(new Segment2d(longestChunk2, longestChunk));
                    }
                }
            }

            // Discard segments which still contain an intersection, away from the end they were trimmed to
            trimmedSegments = trimmedSegments.Where(s => !intersections.Any(i => s.DistanceSquared(i) < double.Epsilon && s.P0.DistanceSquared(i) >= double.Epsilon && s.P1.DistanceSquared(i) >= double.Epsilon)).ToList();

            return trimmedSegments;
        }

        /// <summary>
        /// Goes through the segments in order and appends the two endpoints of the trimmed piece
        /// for every intersection lying on a segment. Segments without an intersection add no
        /// points.
        /// </summary>
        public static List<Vector3d> ReconnectSegments(List<Segment3d> segments, List<Vector3d> intersections)
        {
            var result = new List<Vector3d>();
            foreach (var segment in segments)
            {
                foreach (var intersection in intersections)
                {
                    if (segment.DistanceSquared(intersection) < double.Epsilon) // This segment contains the intersection
                    {
                        // First trim this segment such that it stops at the intersection
                        var longestChunk = segment.P0.DistanceSquared(intersection) < segment.P1.DistanceSquared(intersection) ? intersection : segment.P1;
                        var longestChunk2 = segment.P0.DistanceSquared(intersection) < segment.P1.DistanceSquared(intersection) ? segment.P0 : intersection;
                        result.Add(longestChunk2);
                        result.Add(longestChunk);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Builds a normal provider whose tool axis runs from the offset surface's lower boundary
        /// up to the offset curve. Single-parent edges lying on the offset curve (within 0.1) form
        /// the top; the remaining single-parent edges are candidates for the lower boundary.
        /// </summary>
        private IToolpathNormalProvider BuildNormalProvider(Brep offsetSurface, ICurve offsetCurve, double curveConnectionTol)
        {
            BlinkCommands.Clear();
            MiteVex.LaserTools.Core.Util.BRepUtil.GetAllNeighboringFaces(offsetSurface);
            var edgesList = offsetSurface.Edges.ToList();
            var edgesWithMoreThanOneParent = edgesList.Where(edge => edge.Parents.Length > 1);
            var innerEdges = edgesList.Except(edgesWithMoreThanOneParent);
            var offsetCurveEdges = innerEdges.Where(ed => ed.Curve.IsOnCurve(offsetCurve, 0.1, 10)).ToList();
            var lowerCandidates = innerEdges.Except(offsetCurveEdges).ToList();
            var outerConnectedToInners = lowerCandidates.SelectMany(lo => lo.GetConnectedEdges(offsetCurveEdges));
            var innersConnectedToOffsetCurve = edgesWithMoreThanOneParent.Where(ic => ic.GetConnectedEdges(offsetCurveEdges).Count > 0).ToList();
            lowerCandidates = lowerCandidates.Except(edgesWithMoreThanOneParent).ToList();
            // Starting at the edges where candidates meet the top, this walks outward through
            // connected candidates. Each candidate reached that does not touch a shared edge next
            // to the top is removed, so the side edges climbing to the top curve drop out.
            if (outerConnectedToInners.Count() > 0)
            {
                var topCandidates = outerConnectedToInners.ToList();
                lowerCandidates = lowerCandidates.Except(topCandidates).ToList();
                topCandidates = topCandidates.SelectMany(rc => rc.GetConnectedEdges(lowerCandidates)).ToList();
                while (topCandidates.Count > 0)
                {
                    topCandidates = topCandidates.Where(ce => ce.GetConnectedEdges(innersConnectedToOffsetCurve).Count == 0).ToList();
                    lowerCandidates = lowerCandidates.Except(topCandidates).ToList();
                    topCandidates = topCandidates.SelectMany(rc => rc.GetConnectedEdges(lowerCandidates)).ToList();
                }
            }
            // The first chain of the remaining candidates, joined at 0.1, becomes the lower curve;
            // First throws when none remain.
            var lowerCompositeForBlink = new CompositeCurve(lowerCandidates
                .Select(le => le.Curve)
                .ToConnectedCurveSets(0.1)
                .First()
                );
            // The blinks show the lower curve in cyan and the offset curve in red; BlinkCommands
            // is cleared before and after.
            lowerCompositeForBlink.Blink(Color.Cyan, null, "LowerCurve");
            offsetCurve.Blink(Color.Red, null, "OffsetCurve");

            BlinkCommands.Clear();

            // A non-composite offset curve is wrapped in a CompositeCurve. The provider is seeded
            // with the offset curve's start point and start tangent.
            return new DualCurveNormalProvider(offsetCurve is CompositeCurve ? offsetCurve as CompositeCurve : new CompositeCurve(offsetCurve), lowerCompositeForBlink, offsetCurve.StartPoint, offsetCurve.StartTangent, ContourTolerance);
        }

        /// <summary>
        /// Picks the boundary of the offset surface that runs beside the contour. Unshared
        /// single-parent edges within ContourOffset of the contour are joined into chains, and the
        /// chain nearest the contour's start is aligned to the contour. The out vectors point from
        /// the contour's ends to the result's ends and are not normalised.
        /// </summary>
        private CompositeCurve MatchContourToOffsetSurface(Contour c, Brep offsetSurface, out Vector3D startOffsetDir, out Vector3D endOffsetDir, double curveConnectionTol)
        {
            var offsetSurfaceCurveList = offsetSurface.Edges.Select(edg => edg.Curve as ICurve).ToList();

            var edgeList = c.GetCurvesData();
            BlinkCommands.Clear();
            var outerContourComposite = new CompositeCurve(edgeList.Select(occ => occ.Value));
            var outerControyrNurbs = outerContourComposite.GetNurbsForm();

            var faceNeighbors = BRepUtil.GetAllNeighboringFaces(offsetSurface);
            var sharedEdges = BRepUtil.GetAllSharedEdges(offsetSurface, faceNeighbors);
            var connectingEdges = sharedEdges.SelectMany(se => se.Value).Distinct().ToList().ConvertAll(ei => offsetSurface.Edges[ei]);
            var boundaryEdges = offsetSurface.Edges.Except(connectingEdges).ToList();
            boundaryEdges = boundaryEdges.Except(boundaryEdges.Where(edge => edge.Parents.Length > 1)).ToList();
            boundaryEdges = boundaryEdges.Where(ed => ed.Curve.IsWithinDistanceToCurve(outerContourComposite, ContourOffset)).ToList();

            var innerContourNurbs2 = boundaryEdges.Select(edg => edg.Curve.GetNurbsForm());

            var connectedCurveSets = innerContourNurbs2.ToList().ToConnectedCurveSets(curveConnectionTol);
            var prevCtol = curveConnectionTol;
            var i = 0;
            // While more than two chains remain, grouping is redone with tolerance
            // curveConnectionTol × i for i = 0, 1, 2, … (e.g. 0, 0.3, 0.6 for 0.3), for at most
            // 100 tries.
            while (connectedCurveSets.Count > 2 && i < 100)
            {
                connectedCurveSets = innerContourNurbs2.ToList().ToConnectedCurveSets(curveConnectionTol * i);
                i++;
            }
            // Each chain becomes a composite, closing gaps up to the larger of curveConnectionTol
            // and 0.9 × ContourOffset; e.g. 0.3 against 0.135 gives 0.3.
            var matchingOffsetCurves = connectedCurveSets.ConvertAll(oc => new CompositeCurve(oc, Math.Max(curveConnectionTol, ContourOffset * 0.9))).ConvertAll(oc => new
            {
                dist = oc.ClosestPointTo(outerContourComposite.StartPoint).DistanceTo(outerContourComposite.StartPoint),
                closedOffsetCurves = oc
            });
            matchingOffsetCurves = matchingOffsetCurves.OrderBy(d => d.dist).ToList();
            // The nearest chain is aligned to the contour's direction, so the cut runs the same
            // way as the contour and its ends sit next to the contour's ends.
            var resultingOffsetCurve = c.AlignOffsetCurve(matchingOffsetCurves.First().closedOffsetCurves, ContourTolerance);
            resultingOffsetCurve.Blink(Color.Yellow);
            startOffsetDir = (resultingOffsetCurve.StartPoint - outerContourComposite.StartPoint).AsVector;
            endOffsetDir = (resultingOffsetCurve.EndPoint - outerContourComposite.EndPoint).AsVector;
            return resultingOffsetCurve;
        }

        /// <summary>
        /// For Offset cutting we need to find the starting normal based on other information then only the point.
        /// If used for all normal calculations: Use tangent of move, as well as sNorm. The cross product calculates the normal to the surface of the body. sNorm defines the rotation along the surface (rotation center)
        /// </summary>
        private Vector3D CalculateTwoPointNormals(IToolpathNormalProvider normalProvider, ref Vector3D sNorm, Point3D start, Point3D end, bool cuttingSurfacesCylindrical, ICurve moveCurve = null)
        {
            // Returns the end normal of a straight segment and, on the first call only, sets sNorm
            // as the start normal. When surfaces are not cylindrical the provider normal is
            // crossed with the travel direction, so the axis lies across the travel.
            Vector3D endNormal;
            Vector3D startMoveDir = new(start, end);
            // A separate copy of the chord direction; it is replaced by the curve tangent when
            // moveCurve is given.
            Vector3D endMoveDir = (Vector3D)(new Vector3D(start, end)).Clone();
            // Runs once per path: later calls find sNorm set and reuse it as the orientation
            // reference.
            if (sNorm == null)
            {
                sNorm = normalProvider.GetNormalForPoint((start).ToVector3d(false), ContourTolerance).ToEyeshotVector(false);
                if (moveCurve != null)
                {
                    moveCurve.ClosestPointTo(start, out var tbar);
                    startMoveDir = moveCurve.TangentAt(tbar);
                }
                if (!cuttingSurfacesCylindrical)
                {
                    // Here travel × provider normal is used; the arc helper takes provider normal
                    // × travel.
                    sNorm = Vector3D.Cross(startMoveDir, sNorm);
                }
                sNorm.Normalize();
            }

            endNormal = normalProvider.GetNormalForPoint((end).ToVector3d(false), ContourTolerance).ToEyeshotVector(false);
            if (moveCurve != null)
            {
                moveCurve.ClosestPointTo(end, out var tbar);
                endMoveDir = moveCurve.TangentAt(tbar);
            }

            if (!cuttingSurfacesCylindrical)
            {
                endNormal = Vector3D.Cross(endMoveDir, endNormal);
            }

            endNormal.Normalize();
            // A negative dot with sNorm means the normal points to the other side, so it is
            // inverted; this keeps every end normal on the side of the path's first normal.
            if ((sNorm * endNormal) < 0)
            {
                endNormal.Invert();
            }
            return endNormal;
        }

        /// <summary>
        /// Arc version of the two-point helper. The arc's own start and end tangents serve as
        /// travel directions, and UnitCross both crosses and normalises in the non-cylindrical
        /// case.
        /// </summary>
        private Vector3D CalculateArcNormals(IToolpathNormalProvider normalProvider, ref Vector3D sNorm, Arc arc, bool cuttingSurfacesCylindrical)
        {
            Vector3D endNormal;
            var pStart = arc.StartPoint;
            var startMoveDir = arc.StartTangent;
            var pEnd = arc.EndPoint;
            var endMoveDir = arc.EndTangent;

            if (sNorm == null)
            {
                sNorm = normalProvider.GetNormalForPoint((pStart).ToVector3d(false), ContourTolerance).ToEyeshotVector(false);
                if (!cuttingSurfacesCylindrical)
                {
                    sNorm = sNorm.ToVector3d(false).UnitCross(startMoveDir.ToVector3d(false)).ToEyeshotVector(false);
                }

            }
            endNormal = normalProvider.GetNormalForPoint((pEnd).ToVector3d(false), ContourTolerance).ToEyeshotVector(false);
            if (!cuttingSurfacesCylindrical)
            {
                endNormal = endNormal.ToVector3d(false).UnitCross(endMoveDir.ToVector3d(false)).ToEyeshotVector(false);
            }

            // As for lines, an end normal facing away from sNorm is inverted, so the sign stays
            // consistent along the whole path.
            if ((sNorm * endNormal) < 0)
            {
                endNormal.Invert();
            }
            return endNormal;
        }

        /// <summary>
        /// At each joint where the two normals differ by more than 1e-5 rad, both are replaced by
        /// the normalised sum of the two. Example: (1,0,0) and (0,1,0) become about (0.707, 0.707,
        /// 0). The list is changed in place and returned.
        /// </summary>
        private List<ACAMMove> AverageNormalSmoothing(List<ACAMMove> moves)
        {
            for (int i = 1; i < moves.Count; i++)
            {
                if (Vector3D.AngleBetween(moves[i - 1].LocalEndNormal, moves[i].LocalStartNormal) > 0.00001)
                {
                    var newNormal = moves[i - 1].LocalEndNormal + moves[i].LocalStartNormal;
                    newNormal.Normalize();
                    moves[i - 1].LocalEndNormal = newNormal;
                    moves[i].LocalStartNormal = newNormal;
                }
            }
            return moves;
        }

        /// <summary>
        /// Tries the CM2 mesher first and falls back to a plain smooth mesh on any exception. The
        /// mesh is then converted and indexed for nearest-triangle normal lookups.
        /// </summary>
        private static void BuildNormalsDMesh(Brep gBody, out DMesh3 normalsDMesh, out DMeshAABBTree3 normalMeshBVH)
        {
            Mesh gMesh = null;
            try
            {
                gMesh = gBody.ConvertToCM2Mesh(1, -0.01, 0.05, -0.001, 0.8, ChordalShapeControl.None, 3);
            }
            catch (Exception)
            {
                gMesh = gBody.ConvertToMesh(0, 0, Mesh.natureType.MulticolorSmooth);
            }
            normalsDMesh = EyeshotGeometry3.ToDMesh3(gMesh, true, true);
            normalMeshBVH = new DMeshAABBTree3(normalsDMesh, false); //the spatial data structure for nearest-neighbour lookup
            normalMeshBVH.Build(DMeshAABBTree3.BuildStrategy.TopDownMedian, DMeshAABBTree3.ClusterPolicy.MinimalVolume);
        }

        #region Xml Serialization

        /// <summary>
        /// Converts this operation to an XML element using the specified serialization context.
        /// </summary>
        /// <param name="ctx">The serialization context.</param>
        /// <returns>The XML element representing this operation.</returns>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            // Base properties are written first, then this operation's attributes and child
            // elements.
            var elmt = base.ConvertToXElement(ctx);

            WritePropertiesToXElement(elmt, ctx);

            return elmt;
        }

        /// <summary>
        /// Any exception is logged as a warning and ends the reading, so values after the failing
        /// one keep what they held before.
        /// </summary>
        public override void ReadPropertiesFromXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            try
            {
                base.ReadPropertiesFromXElement(elmt, ctx);

                var tsElement = elmt.Element("TechnologySettings");
                // A missing TechnologySettings element is replaced by a new one, so
                // TechnologySettings is never null after this step.
                TechnologySettings = tsElement != null
                    ? new TechnologySettings(tsElement, ctx)
                    : TechnologySettings.CreateForNewOperation(Project, Name + " technology");
                // Wire runtime context (not serialized to XML).
                TechnologySettings.Project = Project;
                // Missing attributes fall back to 0 here, not to the constructor defaults. The
                // exceptions are AngleResolution, ContourTolerance, ContourMatchingTolerance and
                // ToolRadius, which fall back to their usual defaults.
                SafeRetractDistance = elmt.DoubleAttribute(nameof(SafeRetractDistance), 0);
                SafeRetractFeed = elmt.DoubleAttribute(nameof(SafeRetractFeed), 0);
                ConnectionFeed = elmt.DoubleAttribute(nameof(ConnectionFeed), 0);
                ContourOffset = elmt.DoubleAttribute(nameof(ContourOffset), 0);
                // This runs after TechnologySettings is set, so the value read here goes into
                // TechnologySettings.FeedRate and replaces the rate read from the element.
                ContourFeed = elmt.DoubleAttribute(nameof(ContourFeed), 0);
                LeadInFeed = elmt.DoubleAttribute(nameof(LeadInFeed), 0);
                LeadOutFeed = elmt.DoubleAttribute(nameof(LeadOutFeed), 0);
                FlipNormals = elmt.BoolAttribute(nameof(FlipNormals), false);
                GenerateArcs = elmt.BoolAttribute(nameof(GenerateArcs), false);
                GlobalContourOverlap = elmt.DoubleAttribute(nameof(GlobalContourOverlap), 0);
                this.AngleResolution = elmt.DoubleAttribute(nameof(AngleResolution), 2);
                // Read through the attribute directly, so an absent attribute yields 0.01 rather
                // than 0.
                this.ContourTolerance = elmt.Attribute(nameof(ContourTolerance))?.AsDouble() ?? 0.01;
                // The element name "ApproachRetract" must match the one used when writing.
                ApproachRetractSettings = new ApproachRetractSettings(elmt.Element("ApproachRetract"), ctx);
                LeadInOutSettings = new LeadInOutSettings(elmt.Element(nameof(LeadInOutSettings)), ctx);
                SideAngle = elmt.Attribute(nameof(SideAngle))?.AsDouble() ?? 0;
                AdvancingAngle = elmt.Attribute(nameof(AdvancingAngle))?.AsDouble() ?? 0;
                ContourMatchingTolerance = elmt.DoubleAttribute(nameof(ContourMatchingTolerance), ContourMatchingTolerance);
                ToolRadius = elmt.DoubleAttribute(nameof(ToolRadius), ToolRadius);
                FlipWeldingSide = elmt.BoolAttribute(nameof(FlipWeldingSide), false);
                RemoveSelfIntersections = elmt.BoolAttribute(nameof(RemoveSelfIntersections), false);
            }
            catch (Exception ex)
            {
                Log.Warning(ex, "Could not read properties from XElement.");
            }
        }

        /// <summary>
        /// Writes specific properties to an XML element using the provided serialization context.
        /// </summary>
        /// <param name="elmt">The XML element.</param>
        /// <param name="ctx">The serialization context.</param>
        public override void WritePropertiesToXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            // Every attribute is written under its property name, as the reader expects.
            // ContourFeed is written through its getter, so it holds the technology feed whenever
            // settings exist.
            base.WritePropertiesToXElement(elmt, ctx);
            if (TechnologySettings != null)
            {
                // TechnologySettings is written only when present; the reader creates fresh
                // settings when the element is missing.
                elmt.Add(TechnologySettings.ToXElement(nameof(TechnologySettings), ctx));
            }
            elmt.SetAttributeValue(nameof(SafeRetractDistance), SafeRetractDistance);
            elmt.SetAttributeValue(nameof(SafeRetractFeed), SafeRetractFeed);
            elmt.SetAttributeValue(nameof(ConnectionFeed), ConnectionFeed);
            elmt.SetAttributeValue(nameof(ContourOffset), ContourOffset);
            elmt.SetAttributeValue(nameof(ContourFeed), ContourFeed);
            elmt.SetAttributeValue(nameof(LeadInFeed), LeadInFeed);
            elmt.SetAttributeValue(nameof(LeadOutFeed), LeadOutFeed);
            elmt.SetAttributeValue(nameof(FlipNormals), FlipNormals);
            elmt.SetAttributeValue(nameof(GlobalContourOverlap), GlobalContourOverlap);
            elmt.SetAttributeValue(nameof(GenerateArcs), GenerateArcs);
            elmt.SetAttributeValue(nameof(ContourTolerance), ContourTolerance);
            elmt.SetAttributeValue(nameof(AngleResolution), AngleResolution);
            elmt.SetAttributeValue(nameof(ToolRadius), ToolRadius);
            elmt.SetAttributeValue(nameof(FlipWeldingSide), FlipWeldingSide);
            elmt.SetAttributeValue(nameof(RemoveSelfIntersections), RemoveSelfIntersections);
            // ApproachRetractSettings and LeadInOutSettings are written unconditionally and must
            // not be null here; every constructor shown assigns both.
            elmt.Add(ApproachRetractSettings.ToXElement("ApproachRetract", ctx));
            elmt.Add(LeadInOutSettings.ToXElement(nameof(LeadInOutSettings), ctx));
            elmt.SetAttributeValue(nameof(AdvancingAngle), this.AdvancingAngle);
            elmt.SetAttributeValue(nameof(SideAngle), this.SideAngle);
            elmt.SetAttributeValue(nameof(ContourMatchingTolerance), this.ContourMatchingTolerance);
        }
        #endregion

        /// <summary>
        /// Builds the rapid moves from the last move of group a to the first move of group b. The
        /// frames are: a's end, the lifted end, b's lifted start and b's start. Every move
        /// increments idx.
        /// </summary>
        protected List<ACAMMove> BuildConnectionMoves(CAMGroup a, CAMGroup b, ref int idx)
        {
            var startMove = a.GetElements<ACAMMove>().Last();
            var endMove = b.GetElements<ACAMMove>().First();

            var frames = new List<Frame>()
                {
                    startMove.GlobalEndFrame.Copy(),
                    startMove.GlobalEndFrame.Copy(),
                    endMove.GlobalStartFrame.Copy(),
                    endMove.GlobalStartFrame.Copy()
                };

            // The two middle frames are raised along their own Z axes; e.g. 10 gives a retract of
            // 10, a traverse, and a plunge of 10.
            if (SafeRetractDistance > 0)
            {
                frames[1].Translate(frames[1].Z * SafeRetractDistance);
                frames[2].Translate(frames[2].Z * SafeRetractDistance);
            }

            // Frames are turned into this operation's local frame before comparing, so the move
            // coordinates are local too.
            for (var i = 0; i < frames.Count; i++)
            {
                frames[i] = this.GlobalFrame.ToLocalFrame(frames[i]);
            }

            // Frames count as equal within 0.001 in position and 2° in angle. Walking backwards,
            // the earlier of each equal neighbour pair is removed. Without lift, [E, E, S, S]
            // becomes [E, S], a single move.
            var frameComparer = new FrameComparer(0.001, Math.PI / 180d * 2);
            for (var i = frames.Count - 1; i > 0; i--)
            {
                if (frameComparer.Equals(frames[i], frames[i - 1]))
                {
                    frames.RemoveAt(i - 1);
                }
            }

            var resultMoves = new List<ACAMMove>();

            // When both cuts meet at the same frame, everything collapses to one frame and the
            // empty list tells Compute to add no connection.
            if (frames.Count == 1)
            {
                return resultMoves;
            }

            for (var i = 1; i < frames.Count; i++)
            {
                // A rapid line between consecutive frame origins, with the frames' Z axes as
                // normals. The feed of 10000 set here is overwritten below.
                resultMoves.Add(new LinearMove(
                        Project,
                        frames[i - 1].Root,
                        frames[i].Root,
                        frames[i - 1].Z,
                        frames[i].Z)
                { FeedRate = 10000, Rapid = true, Info = new MoveInfo { LeadingInfo = LeadingInfo.Normal, StartNormal = (Vector3D)frames[i - 1].Z.Clone(), EndNormal = (Vector3D)frames[i].Z.Clone() } });
                ++idx;
            }

            // With lift, the first and last moves (retract and plunge) use SafeRetractFeed and the
            // rest use ConnectionFeed. With only two moves, both get SafeRetractFeed.
            if (this.SafeRetractDistance > 0.001)
            {
                resultMoves.First().FeedRate = this.SafeRetractFeed;
                resultMoves.Last().FeedRate = this.SafeRetractFeed;
                for (var i = 1; i < resultMoves.Count - 1; i++)
                {
                    resultMoves[i].FeedRate = this.ConnectionFeed;
                }
            }
            else
            {
                for (var i = 0; i < resultMoves.Count; i++)
                {
                    resultMoves[i].FeedRate = this.ConnectionFeed;
                }
            }
            return resultMoves;
        }

        /// <summary>
        /// Offsets the contour by ContourOffset in the plane of plane.AxisZ, with arc corners and a
        /// 1° angular tolerance. The curves from both result lists are collected, with null entries
        /// in the second list skipped, and then exploded into one composite,
        /// chained head to tail (the offset pieces come first and their corner joints after them).
        /// </summary>
        protected CompositeCurve BuildOffsetCurve(CompositeCurve outerContour, Plane plane)
        {
            var offsetStartCurves = new List<ICurve>();
            var leftCornerMode = OffsetCornerMode.Normal;
            double leftMaxCornerAngle = 0;
            var rightCornerMode = OffsetCornerMode.Normal;
            double rightMaxCornerAngle = 0;
            // The contour is the only input curve; both corner modes are Normal with a maximum
            // corner angle of 0, and the offset side follows the sign of ContourOffset about
            // plane.AxisZ.
            var offsetResult = OffsetCurves.BuildOffsetCurves([outerContour], 0.0001, (Math.PI / 180), ContourOffset, plane.AxisZ, leftCornerMode, leftMaxCornerAngle, rightCornerMode, rightMaxCornerAngle);
            offsetResult[0].ToList().ForEach(occ => { offsetStartCurves.AddRange(occ.CurveList); });
            offsetResult[1].ToList().Where(offC => offC != null).ToList().ForEach(occ => { offsetStartCurves.AddRange(occ.CurveList); });

            return new CompositeCurve(EntityUtil.ExplodeCompositeCurves(offsetStartCurves), true);
        }
    }
}
