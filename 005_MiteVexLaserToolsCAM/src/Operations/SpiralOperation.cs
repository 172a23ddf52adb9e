/*
 * Turns one solid body into a single continuous spiral laser path. The body is meshed, cut into
 * planar slices one SpiralPitch apart in RotationCenterFrame, empty levels are filled, and each
 * level is sampled with its start aligned to the level below. Adjacent levels are then blended
 * point by point into rising segments with per-point normals, and the result is smoothed, thinned
 * and chained into feed moves in the part frame. Two structures travel in parallel through these
 * steps: the contours list and the contourPoints array, whose indexes are level numbers. Settings
 * survive copying and XML round trips, and the nested Slicing work unit cuts meshes into evenly
 * spaced layers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Xml.Linq;
using DevExpress.Utils.Extensions;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using gs;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Operations.Slicing;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Debugging;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Core.Util.SimplifyPolyline;
using Serilog;
using Color = System.Drawing.Color;
using DebuggerExtensions = MiteVex.LaserTools.Core.Debugging.DebuggerExtensions;
using gsVector3d = g3.Vector3d;

namespace MiteVex.LaserTools.CAM.Operations
{
    public class SpiralOperation : FaceSetOperation, ICloneable, IGeometryAxisParent
    {
        /// <summary>
        /// Compute looks this name up in FaceSetsByName and uses the operation's own FaceSet when
        /// it is missing or maps to null.
        /// </summary>
        protected string BaseBodyFaceSetName = "SpiralBaseBody";

        /// <summary>
        /// Angle threshold in radians, converted from 40 degrees. In InterpolateSpiral, a new
        /// normal that turns further than this from the previous one is replaced by the previous
        /// one, as long as the path point also lies closer than FlipDetectionDistance to the last
        /// point.
        /// </summary>
        protected static double FlipDetectionAngle = Utility.DegToRad(40);

        /// <summary>
        /// Distance partner of FlipDetectionAngle: the previous normal is only kept across steps
        /// shorter than this, so after a larger jump a point keeps its own computed normal even if
        /// it turns sharply.
        /// </summary>
        protected static double FlipDetectionDistance = 30;

        /// <summary>
        /// Passed as the tolerance to SimplificationHelpers.SimplifyParallel in
        /// SmoothenAndFilterPoints; ReadPropertiesFromXElement falls back to 0.01 when the
        /// attribute is absent.
        /// </summary>
        public double FilterTolerance { get; set; } = 0.01;

        /// <summary>
        /// Two path points closer than this are treated as equal by the comparison lambda given to
        /// the simplifier in SmoothenAndFilterPoints.
        /// </summary>
        public double FilterMinDist { get; set; } = 0.025;

        public double CIPMinArcLength { get; set; } = 0.5;

        public int CIPMinPoints { get; set; } = 4;

        public double CIPTolerance { get; set; } = 0.05;

        /// <summary>
        /// Feed given to the middle connection moves in BuildConnectionMoves, or to every
        /// connection move when no safe retract is applied.
        /// </summary>
        public double ConnectionFeed { get; set; } = 2000;

        /// <summary>
        /// Holds the contour feed only while TechnologySettings is null; once settings exist,
        /// ContourFeed reads and writes their FeedRate instead and this value is ignored.
        /// </summary>
        private double m_ContourFeed = 100;

        /// <summary>
        /// Scaled by 0.1, this is both the duplicate-point distance in InterpolateSpiral and the
        /// tolerance handed to RemapStartPoint; with the default 0.01, blended points closer than
        /// 0.001 to the last kept point are dropped.
        /// </summary>
        public double ContourTolerance { get; set; } = 0.01;

        public double LeadInFeed { get; set; } = 100;

        public double LeadOutFeed { get; set; } = 100;

        /// <summary>
        /// BuildConnectionMoves lifts the end frame of one group and the start frame of the next
        /// along their Z axes by this distance; zero or less means no lift.
        /// </summary>
        public double SafeRetractDistance { get; set; } = 10;

        /// <summary>
        /// Feed for the first and last connection move when SafeRetractDistance exceeds 0.001.
        /// </summary>
        public double SafeRetractFeed { get; set; } = 200;

        /// <summary>
        /// Height between slice levels: the slicer's StepZ, the shift FixSlicerLevelGaps applies to
        /// copied contours, and the divisor that turns StartHeight into a first slice in
        /// InterpolateSpiral.
        /// </summary>
        public double SpiralPitch { get; set; } = 1;

        /// <summary>
        /// Constructor for derived types that start from an entity collection; like the public
        /// name/project constructor, it gives the operation fresh technology, approach/retract,
        /// angle-limit and mesh-conversion settings.
        /// </summary>
        protected SpiralOperation(string n, Project p, CAMGroup camGroup, AFeatureEntityCollection entities)
            : base(n, p, camGroup, entities)
        {
            // The technology settings are named after the operation with " technology" appended.
            TechnologySettings = TechnologySettings.CreateForNewOperation(p, n + " technology");
            ApproachRetractSettings = new ApproachRetractSettings();
            AngleLimits = new NormalAngleLimit();
            MeshConversionSettings = new BrepMeshConversionSettings(); ;
        }

        /// <summary>
        /// Copy constructor used by Clone. Settings holders get new instances built from the
        /// source's values, while the frame, reference axis and work mesh go through their own Copy
        /// or Clone calls.
        /// </summary>
        public SpiralOperation(SpiralOperation other) : base(other)
        {
            // Assigned before ContourFeed below, so that setter writes into this new
            // TechnologySettings' FeedRate; a source without settings leaves the feed in
            // m_ContourFeed.
            TechnologySettings = other.TechnologySettings != null ? new TechnologySettings(other.TechnologySettings) : null;
            FilterTolerance = other.FilterTolerance;
            FilterMinDist = other.FilterMinDist;
            SafeRetractDistance = other.SafeRetractDistance;
            SafeRetractFeed = other.SafeRetractFeed;
            ConnectionFeed = other.ConnectionFeed;
            ContourFeed = other.ContourFeed;
            LeadInFeed = other.LeadInFeed;
            LeadOutFeed = other.LeadOutFeed;
            // Rebuilt field by field from the source, so the source must carry non-null
            // ApproachRetractSettings.
            ApproachRetractSettings = new ApproachRetractSettings
            {
                ApproachDistance = other.ApproachRetractSettings.ApproachDistance,
                ApproachFeed = other.ApproachRetractSettings.ApproachFeed,
                RetractDistance = other.ApproachRetractSettings.RetractDistance,
                RetractFeed = other.ApproachRetractSettings.RetractFeed,
                Rapid = other.ApproachRetractSettings.Rapid,
                Adaptive = other.ApproachRetractSettings.Adaptive,
            };

            RotationCenterFrame = other.RotationCenterFrame?.Copy();
            // The as-cast leaves the axis null if the clone is not a CAMGeometryAxis.
            ReferenceGeometryAxis = other.ReferenceGeometryAxis?.Clone() as CAMGeometryAxis;

            GenerateArcs = other.GenerateArcs;
            ApproximateCIPs = other.ApproximateCIPs;
            CIPTolerance = other.CIPTolerance;
            CIPMinPoints = other.CIPMinPoints;
            CIPMinArcLength = other.CIPMinArcLength;
            ContourTolerance = other.ContourTolerance;

            // A source without a work mesh leaves this copy's WorkMesh at null.
            if (other.WorkMesh != null)
            {
                WorkMesh = other.WorkMesh.Clone() as Mesh;
            }
            MeshConversionSettings = new BrepMeshConversionSettings(other.MeshConversionSettings);
            AngleLimits = new NormalAngleLimit(other.AngleLimits);
            SideAngle = other.SideAngle;
            AdvancingAngle = other.AdvancingAngle;
            SpiralPitch = other.SpiralPitch;
            ShellOffset = other.ShellOffset;
            Clockwise = other.Clockwise;
            StartHeight = other.StartHeight;
        }

        public SpiralOperation(string n, Project p) : base(n, p)
        {
            TechnologySettings = TechnologySettings.CreateForNewOperation(p, n + " technology");
            ApproachRetractSettings = new ApproachRetractSettings();
            AngleLimits = new NormalAngleLimit();
            MeshConversionSettings = new BrepMeshConversionSettings(); ;
        }

        /// <summary>
        /// Deserialization constructor: the base reads the shared data, ReadPropertiesFromXElement
        /// restores this type's settings, and the optional ReferenceGeometryAxis child restores the
        /// axis that Compute needs to build RotationCenterFrame.
        /// </summary>
        public SpiralOperation(XElement elmt, CAMOperationSerializationContext ctx,
            CAMDefinitionSerializationContext camDefData) : base(elmt, ctx, camDefData)
        {
            ReadPropertiesFromXElement(elmt, ctx);
            var refAxElem = elmt.Element("ReferenceGeometryAxis");
            if (refAxElem != null)
            {
                ReferenceGeometryAxis = new CAMGeometryAxis(refAxElem, ctx);
            }
        }

        /// <summary>
        /// Rebuilt by every Compute run from the reference axis start point and axis vector, then
        /// handed to the slicer as its slice plane frame.
        /// </summary>
        public Frame RotationCenterFrame { get; set; }

        public CAMGeometryAxis ReferenceGeometryAxis { get; set; }
        /// <summary>
        /// Direction of the reference axis; it orients RotationCenterFrame and becomes the virtual
        /// rotation axis passed on by ExamineExtents.
        /// </summary>
        private Vector3D RotationAxisVector => ReferenceGeometryAxis.AxisVector;

        private Mesh WorkMesh { get; set; }

        public double AdvancingAngle { get; set; }

        public NormalAngleLimit AngleLimits { get; set; }

        public ApproachRetractSettings ApproachRetractSettings { get; set; }

        public bool ApproximateCIPs { get; set; }

        public bool Clockwise { get; set; }

        public TechnologySettings TechnologySettings { get; set; }

        /// <summary>
        /// Yields the laser preset name, or null when there are no technology settings or the
        /// preset is empty or whitespace.
        /// </summary>
        public string TechnologyTableName =>
            TechnologySettings is null || string.IsNullOrWhiteSpace(TechnologySettings.LaserTechPreset)
                ? null
                : TechnologySettings.LaserTechPreset;

        /// <summary>
        /// Feed rate of every spiral move built by BuildSpiralMoves; it is stored in
        /// TechnologySettings when present, so copying or reading settings also moves the feed.
        /// </summary>
        public double ContourFeed
        {
            get => TechnologySettings is null ? m_ContourFeed : TechnologySettings.FeedRate;
            set
            {
                if (TechnologySettings != null)
                    TechnologySettings.FeedRate = value;
                else
                    m_ContourFeed = value;
            }
        }

        public bool GenerateArcs { get; set; }

        public BrepMeshConversionSettings MeshConversionSettings { get; set; }

        public double ShellOffset { get; set; }

        public double SideAngle { get; set; }

        public double StartHeight { get; set; }

        /// <summary>
        /// Builds the spiral on the base body (its face set, else the operation's face set): the
        /// body is meshed, sliced at SpiralPitch about RotationCenterFrame, gaps between slice levels
        /// filled, the slices sampled in step and blended layer by layer into one spiral with the
        /// surface normals, smoothed and filtered into moves at ContourFeed, in the part's frame.
        /// </summary>
        public override void Compute()
        {
            // Earlier results are cleared first so that a re-run replaces the moves instead of
            // adding to them.
            CAMGroup.Clear();
            FaceSet baseBody;
            // TryGetValue failing or yielding null both fall back to the operation's face set.
            if (!FaceSetsByName.TryGetValue(BaseBodyFaceSetName, out baseBody) || baseBody == null)
                baseBody = FaceSet;
            // Only the body owning the first face is used; a null face set or one without faces
            // ends in the warning below with CAMGroup left empty.
            var body = baseBody?.Faces.FirstOrDefault()?.Body;
            if (body == null)
            {
                Log.Warning("{Name}: no base body to build the spiral on.", Name);
                return;
            }

            // Rebuilt on each run so the slices follow the current reference axis.
            RotationCenterFrame = new Frame(ReferenceGeometryAxis.Axis.StartPoint, RotationAxisVector);
            // Repair is requested and the default stitch-and-tessellate mesher is used.
            var mesh = ConvertMesh(true, false, body);
            // bMin and bMax give the mesh extent; the diagonal between them sets the sampling
            // resolution in the next step.
            ExamineExtents(mesh, out var bMin, out var bMax, out var virtualRotationAxis);
            GenerateContours(bMin.DistanceTo(bMax), mesh, out var contourTargetResolution, out var contours, out var contourPoints);
            // Must run before sampling: levels filled here get sample points too, so
            // InterpolateSpiral seldom has to bridge gaps.
            FixSlicerLevelGaps(contours);
            // Fills contourPoints in place and replaces each sampled level in contours with one
            // closed LinearPath.
            GenerateContourPoints(contourTargetResolution, contours, contourPoints);
            // The flat point and normal lists are not needed here; only the per-level segments
            // feed the moves.
            InterpolateSpiral(contours, contourPoints, virtualRotationAxis, bMin,
                out var pathSegments, out var pathNormalSegments, out _, out _);

            // The spiral moves go into their own subgroup under CAMGroup.
            var spiralGroup = new CAMGroup(Name + " spiral", Project);
            CAMGroup.Add(spiralGroup);
            foreach (var move in BuildSpiralMoves(spiralGroup, pathSegments, pathNormalSegments))
                spiralGroup.Add(move);
            // Without a part, the subgroup keeps its default frame.
            if (Part != null)
                spiralGroup.GlobalFrame = Part.GlobalFrame;

            // The group is inserted only when a parent exists and does not already hold it, so
            // repeated runs do not insert it twice.
            if (m_ParentElement != null && !m_ParentElement.Contains(CAMGroup))
                InsertCAMGroup();
            // Marks the operation as up to date after a full run; the early return above leaves
            // the flag unchanged.
            Dirty.Value = false;
        }

        /// <summary>
        /// Part replacement is also passed to the reference axis so its geometry refers to the new
        /// part.
        /// </summary>
        public override void HandlePartReplacement(PartReplacement replacement)
        {
            base.HandlePartReplacement(replacement);
            ReferenceGeometryAxis?.HandlePartReplacement(replacement);
        }

        /// <summary>
        /// ICloneable through the copy constructor.
        /// </summary>
        public object Clone() => new SpiralOperation(this);

        /// <summary>
        /// Returns the axis-aligned box of the mesh vertices and the rotation axis in g3 form;
        /// InterpolateSpiral receives both.
        /// </summary>
        private void ExamineExtents(Mesh mesh, out Point3D bMin, out Point3D bMax,
            out gsVector3d virtualRotationAxis)
        {
            // The box spans every mesh vertex, so bMin and bMax are its lowest and highest corners
            // per coordinate.
            BoundingBoxUtil.BuildAABB(mesh.Vertices, out bMin, out bMax);
            var sc = (bMax - bMin) * 0.5;
            var bMC = bMin + sc;

            var center = bMC + RotationAxisVector;
            // This g3 vector is what InterpolateSpiral later receives as virtualRotationAxis.
            virtualRotationAxis = RotationAxisVector.ToVector3d();

            var pCoordBMin = bMin.ToVector3d().GetSignedProjection(virtualRotationAxis);
            var pCoordBMax = bMax.ToVector3d().GetSignedProjection(virtualRotationAxis);

            if (pCoordBMin > pCoordBMax) // Just making sure.
            {
                (pCoordBMax, pCoordBMin) = (pCoordBMin, pCoordBMax);
            }

            var numRings = (int)Math.Abs(Math.Round((bMax.Z - bMin.Z) / SpiralPitch));
            var spirals = new Curve[numRings];

            var rCoordBMin = bMin.ToVector3d().GetSignedProjection(RotationCenterFrame.X.ToVector3d());
            var rCoordBMax = bMax.ToVector3d().GetSignedProjection(RotationCenterFrame.X.ToVector3d());

            var eCoordBMin = bMin.ToVector3d().GetSignedProjection(RotationCenterFrame.Y.ToVector3d());
            var eCoordBMax = bMax.ToVector3d().GetSignedProjection(RotationCenterFrame.Y.ToVector3d());
        }

        /// <summary>
        /// Flattens the per-level segments into one point list and one normal list, smooths and
        /// simplifies the points, keeps the normals of the surviving points, and links each
        /// consecutive pair into a feed move.
        /// </summary>
        private List<ACAMMove> BuildSpiralMoves(CAMGroup spiralGroup, List<Point3D>[] pathSegments,
            List<Vector3D>[] pathNormalSegments)
        {
            var travs = new List<ACAMMove>();

            // Null slots are level pairs InterpolateSpiral skipped; SelectMany keeps level order,
            // so the spiral stays continuous from the lowest blended level upward.
            var spiralSegments = pathSegments.Where(pp => pp != null).SelectMany(pp => pp)
                .ToList();
            // InterpolateSpiral appends one normal for every point it keeps, so this list lines up
            // with spiralSegments index by index before filtering.
            var feedPathNormals = pathNormalSegments.Where(pn => pn != null).SelectMany(pn => pn).ToList();

            // The returned bits mark, per input point, whether the simplifier kept it;
            // spiralSegments comes back already shortened.
            var filterArray = SmoothenAndFilterPoints(ref spiralSegments);

            var nPathNormals = new List<Vector3D>();

            // Only normals whose points survived are kept; for example, filter bits 1,0,1,1,0 keep
            // normals 0, 2 and 3, matching the three remaining points.
            for (var i = 0; i < feedPathNormals.Count; i++)
            {
                if (filterArray[i])
                {
                    nPathNormals.Add(feedPathNormals[i]);
                }
            }

            feedPathNormals = nPathNormals;

            // n points give n−1 moves, each running from point i−1 to point i with both end
            // normals; one point or none gives no moves.
            for (var i = 1; i < spiralSegments.Count; i++)
            {
                // A move that cannot be built is logged and skipped, so one bad pair leaves a gap
                // in the path instead of aborting the whole list.
                try
                {
                    var t = new LinearMove(Project, spiralSegments[i - 1], spiralSegments[i], feedPathNormals[i - 1],
                        feedPathNormals[i])
                    {
                        FeedRate = ContourFeed,
                        Rapid = false,
                    };

                    travs.Add(t);
                }
                catch (Exception ex)
                {
                    Log.Warning(ex, "Could not add/create move.");
                }
            }

            return travs;
        }

        /// <summary>
        /// Smooths the path in g3, converts it back, then simplifies it. pathPoints is replaced by
        /// the simplified list, and the bit array the simplifier returns is what lets the caller
        /// drop the matching normals.
        /// </summary>
        private BitArray SmoothenAndFilterPoints(ref List<Point3D> pathPoints)
        {
            // Smoothing works on a g3 copy because the g3 curve utilities take g3 vectors.
            IList<gsVector3d> points = pathPoints.ConvertAll(p => p.ToVector3d()).ToList();

            var sw = new Stopwatch();
            sw.Start();
            // Smoothing acts in place on the g3 list passed by ref; the result replaces pathPoints
            // below before simplification.
            g3.CurveUtils.IterativeSmoothParallel(ref points, 1, pathPoints.Count - 1, 0.02, 400, false);
            sw.Stop();
            Log.Debug($"IterativeSmoothParallel took {sw.Elapsed.TotalMilliseconds:F2}ms");
            // The stopwatch is reset so the second log line measures only the conversion and
            // simplification.
            sw.Reset();
            sw.Start();

            pathPoints = points.ToList().ConvertAll(p => p.ToEyeshotPoint()).ToList();

            // Points closer than FilterMinDist are treated as equal, and FilterTolerance is the
            // simplification tolerance; indexArray reports which input points remain.
            IList<Point3D> pathPointsSimplified = SimplificationHelpers.SimplifyParallel(pathPoints,
                (p1, p2) => p1.DistanceTo(p2) < FilterMinDist,
                p => p.X, p => p.Y, p => p.Z,
                out var indexArray, FilterTolerance, true);

            sw.Stop();
            Log.Debug($"DouglasPeuckerParallel took {sw.Elapsed.TotalMilliseconds:F2}ms");

            // Replaces the caller's list through ref, so after this call the caller's points and
            // the returned bits describe the same input order.
            pathPoints = pathPointsSimplified.ToList();
            return indexArray;
        }

        /// <summary>
        ///     Generates the paths for <paramref name="pathSegments" /> and <paramref name="pathNormalSegments" />.
        /// </summary>
        /// <param name="contours">
        ///     A list of contours (each item consisting of exactly one <see cref="LinearPath" />)
        ///     from the slice data .
        /// </param>
        /// <param name="contourPoints">
        ///     An array of <see cref="Point3D" />s. Each Item consisting of all the sample points of
        ///     the contour.
        /// </param>
        /// <param name="virtualRotationAxis">The spiral pitch n direction (see <see cref="SpiralPitch" />).</param>
        /// <param name="min">The minimum corner of the paths' AABB</param>
        /// <param name="pathSegments">
        ///     A list of lists of <see cref="Point3D" />s. The points represent the generated
        ///     spiral path segments. This is the main reason for this method to exist: It interpolates
        ///     (in the hope that it is less computation intesive than generating points out of thin air)
        ///     <see cref="Point3D" />s from two contour levels.
        /// </param>
        /// <param name="pathNormalSegments">
        ///     The surface normals at the the interpolated positions
        ///     represented by <paramref name="pathSegments" />.
        /// </param>
        /// <param name="pathPoints">
        ///     An empty list.
        /// </param>
        /// <param name="pathNormals">
        ///     An empty list.
        /// </param>
        private void InterpolateSpiral(List<List<LinearPath>> contours, Point3D[][] contourPoints, gsVector3d virtualRotationAxis,
            Point3D min, out List<Point3D>[] pathSegments, out List<Vector3D>[] pathNormalSegments,
            out List<Point3D> pathPoints, out List<Vector3D> pathNormals)
        {
            // One slot per pair of adjacent levels, so N levels give N−1 slots; slot i−1 holds the
            // blend from level i−1 up to level i, and slots below firstSlice stay null.
            pathSegments = new List<Point3D>[contours.Count - 1];
            pathNormalSegments = new List<Vector3D>[contours.Count - 1];
            var pathPointNormalSegments = new List<Vector3D>[contours.Count - 1];
            pathPoints = new List<Point3D>();
            pathNormals = new List<Vector3D>();

            // Fixed at 1, which selects the index-proportional point mapping below.
            var deviation = 1;

            // StartHeight skips the lower levels: with StartHeight 2.5 and pitch 1, firstSlice is
            // floor(2.5)+1 = 3, so the first pair blended is level 2 to level 3 and slots 0 and 1
            // stay null.
            var firstSlice = 1;
            if (StartHeight > 0.0)
                firstSlice = (int)Math.Floor(StartHeight / SpiralPitch) + 1;

            for (var i = firstSlice; i < contours.Count; i++) //at first contour
            {
                // An exception logs a warning and leaves this slot empty or partly filled; the
                // remaining level pairs are still processed.
                try
                {
                    // Counts lower levels that had to be skipped because they held no samples.
                    var offset = 0;
                    var curContour = contourPoints[i - 1];
                    var nextContour = contourPoints[i];
                    // A level without samples cannot be blended into, so this pair is skipped and
                    // its slot stays null.
                    if (nextContour == null)
                        continue;

                    // Searches downward for the nearest earlier level with samples; for i = 5 with
                    // levels 4 and 3 empty and level 2 filled, curContour becomes level 2 and
                    // offset becomes 2.
                    if (curContour == null) // find next contour defined by eyeshot with sample points != null
                    {
                        for (var j = i - 2; j >= 0; j--)
                        {
                            if (contourPoints[j] != null && contourPoints[j].Length != 0)
                            {
                                curContour = contourPoints[j];
                                offset = i - j - 1;
                                break;
                            }
                        }
                    }

                    if (nextContour == null) // find next contour defined by eyeshot with sample points != null
                    {
                        for (var j = i + 1; j < contourPoints.Length; j++)
                        {
                            if (contourPoints[j] != null && contourPoints[j].Length != 0)
                            {
                                nextContour = contourPoints[j];
                                offset += j - i;
                                break;
                            }
                        }
                    }

                    // The Slicer is not accurate, meaning the point counts of two successive slice layers
                    // may vary significantly. Here, I use a rough estimation of which vertices are closest to
                    // match point i of layer k to point j of layer m.
                    var mapping = new List<(int, int)>();
                    // from bottom up to top
                    if (deviation == 0)
                    {
                        var mappingA = GetPointPairs(curContour, nextContour);
                        var mappingB = GetPointPairs(nextContour, curContour, true); // reverse
                        var cmp = new PairEqualityComparer();

                        // first, merge the two unions of point pairs...
                        mapping = mappingA.Union(mappingB, cmp)
                            .ToList() // ... then merge the two lists ...
                            .OrderBy(point => point.Item1)
                            .ThenBy(point => point.Item2)
                            .Distinct()
                            .ToList(); // ... and lastly order again.
                    }

                    if (deviation == 1)
                    {
                        // The map is repeated 1 + offset times, so a blend that bridges skipped
                        // levels circles once per bridged level while the lerp fraction below
                        // still runs from 0 to 1 over the whole list.
                        for (var k = 0; k < 1 + offset; k++)
                        {
                            // lastj restarts at 0 on each repeat, so every pass maps again from
                            // the start of the upper level.
                            var lastj = 0; // So we don't map to a lower point index than what we just had.
                            for (var ci = 0; ci < curContour.Length; ci++)
                            {
                                // cis is the lower point's fractional position around its ring,
                                // from 0 up to just below 1.
                                double cis = (double)ci / (double)curContour.Length;

                                // Maps lower index ci to upper index round(nextLen × ci / curLen),
                                // capped at the last index and never decreasing. With 4 lower and
                                // 6 upper points, Convert.ToInt32's round-half-to-even gives 0→0,
                                // 1→2, 2→3 and 3→4.
                                if (Math.Min(Convert.ToInt32(nextContour.Length * cis), nextContour.Length - 1) >
                                    lastj) // round half up - actually not needed because we never map to the same point in point list 1
                                    lastj = Math.Min(Convert.ToInt32(nextContour.Length * cis), nextContour.Length - 1); // same instead of floor above
                                // Every lower point gets exactly one entry, so one pass of the
                                // mapping has curContour.Length pairs.
                                mapping.Add((ci, lastj));
                            }
                        }
                    }

                    // If only this were a beautiful, clean spiral that could be created out of thin air...
                    pathSegments[i - 1] = new List<Point3D>();
                    // Each kept point receives exactly one normal, so this list and the point list
                    // grow together.
                    pathNormalSegments[i - 1] = new List<Vector3D>();
                    pathPointNormalSegments[i - 1] = new List<Vector3D>();

                    // revNormal carries the last accepted normal from one point to the next for
                    // flip detection; it starts as null, so the first point of a segment is never
                    // overridden.
                    Vector3D revNormal = null;
                    Vector3D surfNormal = null;
                    Point3D lastPoint = null;

                    lastPoint = null;

                    // Points are visited in mapping order, which follows the lower ring's sample
                    // order and so its winding.
                    for (var px = 0; px < mapping.Count; px++)
                    {
                        // The path point is the lower sample moved toward its mapped upper sample
                        // by px/mapping.Count. Over one pass it climbs from level i−1 to level i,
                        // which turns stacked rings into a spiral; with 4 pairs, px = 2 lies
                        // halfway.
                        var refPlane = curContour[mapping[px].Item1]
                            .Lerp(nextContour[mapping[px].Item2], (double)px / mapping.Count);

                        // fix route duplicate
                        if (lastPoint != null && refPlane.DistanceTo(lastPoint) < ContourTolerance * 0.1)
                        {
                            continue;
                        }

                        // The first point of a segment, the last point and the points between are
                        // handled separately because the first and middle cases look ahead at
                        // mapping[px + 1], which the last point does not have.
                        if (px == 0) // start of new route
                        {
                            var rawtangent = (curContour[mapping[px + 1].Item1]
                                .Lerp(nextContour[mapping[px].Item2], px + 1.0 / mapping.Count).AsVector
                                .NormalizedCopy() - refPlane).AsVector.NormalizedCopy();
                            pathPointNormalSegments[i - 1].Add(rawtangent);
                            var refPlaneN = new Plane(rawtangent);

                            // The direction from the blended point to its closest point on level
                            // i's single path is used as the point's normal.
                            var dist = contours[i].First().ClosestPointTo(refPlane, out var par);
                            var curveTangent =
                                (contours[i].First().PointAt(par) - refPlane).AsVector.NormalizedCopy();
                            surfNormal = curveTangent;

                            // A sharp turn against the previous normal over a short step counts as
                            // a flip, and the previous normal is kept instead.
                            if (revNormal != null && lastPoint != null &&
                                Vector3D.AngleBetween(surfNormal, revNormal) > FlipDetectionAngle &&
                                lastPoint.DistanceTo(refPlane) < FlipDetectionDistance)
                            {
                                surfNormal = revNormal;
                            }

                            // The normal is stored before the point is appended below, keeping
                            // both lists the same length.
                            pathNormalSegments[i - 1].Add(surfNormal);
                            revNormal = surfNormal;
                        }
                        else if (px == mapping.Count - 1) // end of current route
                        {
                            // The last point reuses the previous tangent entry, since there is no
                            // next mapping entry to look ahead to.
                            var tang = pathPointNormalSegments[i - 1].Last();

                            pathPointNormalSegments[i - 1].Add(tang);
                            // Same closest-point normal as the other branches, measured against
                            // level i's path.
                            var dist = contours[i].First().ClosestPointTo(refPlane, out var par);
                            var curveTangent =
                                (contours[i].First().PointAt(par) - refPlane).AsVector.NormalizedCopy();
                            surfNormal = curveTangent;

                            if (revNormal != null && lastPoint != null &&
                                Vector3D.AngleBetween(surfNormal, revNormal) > FlipDetectionAngle &&
                                lastPoint.DistanceTo(refPlane) < FlipDetectionDistance)
                            {
                                surfNormal = revNormal;
                            }

                            pathNormalSegments[i - 1].Add(surfNormal);
                            revNormal = surfNormal;
                        }
                        else // intermediates
                        {
                            // Middle points use the same look-ahead tangent as the first point;
                            // only the stored tangent list gets it, while the normal again comes
                            // from the closest point on level i.
                            var rawtangent = (curContour[mapping[px + 1].Item1]
                                .Lerp(nextContour[mapping[px].Item2], px + 1.0 / mapping.Count).AsVector
                                .NormalizedCopy() - refPlane).AsVector.NormalizedCopy();
                            pathPointNormalSegments[i - 1].Add(rawtangent); // tangent
                            var refPlaneN = new Plane(rawtangent);

                            var dist = contours[i].First().ClosestPointTo(refPlane, out var par);
                            var curveTangent =
                                (contours[i].First().PointAt(par) - refPlane).AsVector.NormalizedCopy();
                            surfNormal = curveTangent;

                            if (revNormal != null && lastPoint != null &&
                                Vector3D.AngleBetween(surfNormal, revNormal) > FlipDetectionAngle &&
                                lastPoint.DistanceTo(refPlane) < FlipDetectionDistance)
                            {
                                surfNormal = revNormal;
                            }

                            pathNormalSegments[i - 1].Add(surfNormal);
                            revNormal = surfNormal;
                        }

                        // lastPoint is set only for kept points, so the duplicate check always
                        // compares against the last point actually on the path.
                        pathSegments[i - 1].Add(refPlane);
                        lastPoint = refPlane;
                    }
                }
                catch (Exception ex)
                {
                    // The warning covers every failure inside one level pair, for example a
                    // mapping with a single entry, whose look-ahead runs past the end.
                    Log.Warning(ex, "Spiral interpolation error.");
                }
            }
        }

        /// <summary>
        /// Samples each non-empty level into contourPoints[i] at the given resolution. Each ring is
        /// closed if needed, then rotated so it starts near the previous level's first sample,
        /// which keeps the winding of successive rings in step for InterpolateSpiral.
        /// </summary>
        private void GenerateContourPoints(double ContourTargetResolution, List<List<LinearPath>> contours,
            Point3D[][] contourPoints)
        {
            // Reference start carried from one sampled level to the next; null until the first
            // level has been sampled.
            Point3D firstStartPoint = null;
            var cSegments = new List<CompositeCurve>();

            for (var i = 0; i < contours.Count; i++) //at first contour
            {
                // Empty levels leave contourPoints[i] null, which InterpolateSpiral skips or
                // bridges.
                if (contours[i].Count == 0)
                    continue;

                try
                {
                    // All paths of the level are joined into one composite curve, so later steps
                    // treat the level as one ring.
                    var compoCurve = new CompositeCurve(contours[i]);

                    // The first sampled level keeps its own start; later levels may have their
                    // start moved toward the previous level's start.
                    if (firstStartPoint != null)
                    {
                        var closestToEntryPoint = compoCurve.ClosestPointTo(firstStartPoint);
                        // The curve start is moved to the point nearest the previous start when
                        // the current start lies farther from that nearest point than from the
                        // previous start itself.
                        if (compoCurve.StartPoint.DistanceTo(closestToEntryPoint) >
                            compoCurve.StartPoint.DistanceTo(firstStartPoint))
                        {
                            compoCurve = CurveUtil.RemapStartPoint(compoCurve, closestToEntryPoint, ContourTolerance * 0.1);
                        }
                    }

                    // The possibly re-started curve is turned into a polyline before sampling.
                    var linPath = compoCurve.ConvertToLinearPath(0.0, 0.0);
                    cSegments.Add(compoCurve);
                    // fix path if start and end point do not coincide due to remapping


                    if (!linPath.IsClosed)
                    {
                        var startEndNormalAngle = Vector3D.AngleBetween(linPath.StartTangent, linPath.EndTangent);

                        var length = linPath.Length();
                        // An open polyline whose ends are more than 20% of its length apart is not
                        // treated as a ring: with length 100, a 15 gap is closed below, but a 25
                        // gap drops the level by setting its samples to null.
                        if (linPath.StartPoint.DistanceTo(linPath.EndPoint) > length * 0.2)
                        {
                            contourPoints[i] = null;
                            continue;
                        }

                        // Closing is done by appending the start point, so the sampled ring ends
                        // where it began.
                        var vertices = linPath.Vertices.ToList();
                        vertices.Add(linPath.StartPoint);
                        linPath = new LinearPath(vertices);
                    }

                    var clockwise = linPath.IsOrientedClockwise(Part.GlobalFrame.GetTransform());

                    // The level becomes this single closed path, which InterpolateSpiral reads
                    // through contours[i].First().
                    contours[i] = new List<LinearPath> { linPath };
                    // Samples are spaced by length, so their count grows with the ring's length.
                    contourPoints[i] = linPath.GetPointsByLength(ContourTargetResolution);

                    // flip contour points to match former contour, resolve rotational inconsistency
                    if (firstStartPoint != null)
                    {
                        // Rotates the samples so the one closest to the previous start ends up
                        // last: with 6 samples and flipIndex 2, the order becomes 3,4,5,0,1,2. An
                        // index of 0 leaves the order unchanged.
                        var flipIndex = contourPoints[i].IndexOfClosestTo(firstStartPoint);
                        if (flipIndex > 0)
                        {
                            var cp0 = contourPoints[i].Take(flipIndex + 1);
                            var cp1 = contourPoints[i].ToList();
                            cp1.RemoveRange(0, flipIndex + 1);
                            cp1.AddRange(cp0);
                            contourPoints[i] = cp1.ToArray();
                        }
                    }

                    // This level's first sample becomes the reference for the next level.
                    firstStartPoint = contourPoints[i].First();
                }
                catch (Exception ex)
                {
                    // A level that throws keeps whatever its entries held at that point and is
                    // logged; the next level compares against the last successful first sample.
                    Log.Warning(ex, "Could not generate contour points.");
                }
            }
        }

        /// <summary>
        /// Slices the mesh into levels one SpiralPitch apart in RotationCenterFrame and trims empty
        /// levels off both ends. It also sets the sampling resolution from the box diagonal and
        /// allocates contourPoints with one null entry per remaining level, keeping the two
        /// structures index-aligned.
        /// </summary>
        private void GenerateContours(double diagonal, Mesh mesh, out double ContourTargetResolution,
            out List<List<LinearPath>> contours, out Point3D[][] contourPoints)
        {
            // One contour per slice with no fill, offset by ShellOffset, and stepped by
            // SpiralPitch; each level therefore holds only outline paths.
            var inputSettings = new PlanarSliceSettings
            {
                BeamCompensation = ShellOffset,
                ConnectionExtension = 0.0,
                ConnectionsUseRapid = true,
                ConnectionType = ConnectionType.Straight,
                ContourCount = 1,
                ContourOffset = 0.01,
                FillContourOffset = 0.0,
                FillMethod = FillMethod.OneDirectional,
                FillRotationAngleDeg = 0.0,
                FillType = FillType.ContourOnly,
                InnerContourTiltAngle = 0.0,
                OuterContourTiltAngle = 0.0,
                PathSpacing = 1.0,
                RandomContourStartPoint = false,
                StepZ = SpiralPitch,
            };

            // The slicer works on a g3 copy of the mesh, with slice planes oriented by
            // RotationCenterFrame.
            var sliceDelegate = new MeshSlicedGeometryWorkUnit(mesh.ToDMesh3(false, true), Part, inputSettings,
                Project.Viewport)
            {
                SlicePlaneFrame = RotationCenterFrame
            };
            // Runs the slicing synchronously, so GeneratedSlices is filled once this call returns.
            sliceDelegate.DoWork();
            ContourTargetResolution = 0.000251 * diagonal; // equiv. to ~0.01 on a 39.8133 bbox diagonal
            // Levels are taken in the order GeneratedSlices enumerates them; every later step
            // treats the list index as the level number, one pitch apart.
            contours = sliceDelegate.GeneratedSlices.Values.ToList();

            // Strips leading null or empty levels; the i-- keeps the index on the next element
            // after a removal, so [empty, empty, A, B] becomes [A, B].
            for (var i = 0; i < contours.Count; i++)
            {
                if (contours[i] != null && contours[i].Count != 0)
                {
                    break;
                }

                // A removal shifts the rest of the list down by one, which the decrement accounts
                // for.
                contours.RemoveAt(i--);
            }

            // Strips trailing empty levels from the top down; empty levels between filled ones
            // stay for FixSlicerLevelGaps.
            for (var i = contours.Count - 1; i >= 0; i--)
            {
                if (contours[i] != null && contours[i].Count != 0)
                {
                    break;
                }

                contours.RemoveAt(i);
            }

            // Only non-empty levels are shown in the debug view.
            contours.Where(slice => slice is { Count: > 0 }).ForEach(cont =>
            {
                cont.DebugView(Color.Red);
            });

            // generate contourpoints, these lists have to be the same length, even though a contour may exist where no corresponding contourPoints
            contourPoints = new Point3D[contours.Count][];
        }

        /// <summary>
        /// Meshes the body by stitching, rebuilding with growing tolerance and tessellating, or
        /// with the alternate mesher. Any exception falls back to the stitch path, and a mesh that
        /// is not closed can be repaired in g3 and converted back.
        /// </summary>
        private Mesh ConvertMesh(bool repair, bool alternateMesher, Brep body)
        {
            Mesh nMesh;
            // settings and MeshConversionSettings are the same object, read under two names.
            var settings = MeshConversionSettings;

            new BrepStitcher(body) { ConvertToNurbs = true, Tolerance = MeshConversionSettings.BrepStitchingTolerance, }.Compute();

            try
            {
                // The default path; the alternate mesher is chosen only through the flag.
                if (!alternateMesher)
                {
                    var stitcher = new BrepStitcher(body)
                    {
                        Tolerance = settings.BrepStitchingTolerance,
                        ConvertToNurbs = true
                    };
                    var sBody = stitcher
                        .Compute(); // this is important for the tolerance values to fit between vertices etc.
                    // Rebuild is retried with the stitching tolerance times 1, 2, 3 and so on up
                    // to 999, stopping at the first success; with a tolerance of 0.01, a failure
                    // retries at 0.02, then 0.03.
                    var mult = 1.0;
                    while (mult < 1000)
                    {
                        try
                        {
                            sBody.Rebuild(settings.BrepStitchingTolerance * mult);
                            break;
                        }
                        catch (Exception ex)
                        {
                            Log.Warning(ex, "Could not rebuild brep. Trying again with relaxed values.");
                            mult += 1;
                        }
                    }

                    // Tessellation uses the settings' chord tolerance and the rich smooth mesh
                    // nature.
                    nMesh = sBody.ConvertToMesh(
                        settings.MeshTesselationTolerance, //chord tolerance
                        0.0, //no inner vertices
                        Mesh.natureType.RichSmooth,
                        true);
                }
                else
                {
                    // The alternate path skips stitching and rebuilding.
                    nMesh = body
                        .ConvertToCM2Mesh(settings.MeshTesselationTolerance); // as testing has shown, this is much slower
                    DebuggerExtensions.DebugView(nMesh, Color.LightBlue, "CM2Mesh");
                }
            }
            catch (Exception ex)
            {
                // Any exception in either branch lands here and reruns the stitch, rebuild and
                // tessellate sequence; an exception inside this fallback leaves ConvertMesh.
                Log.Warning(ex, "Could not convert to mesh. Trying fallback...");
                var stitcher = new BrepStitcher(body)
                {
                    Tolerance = settings.BrepStitchingTolerance,
                    ConvertToNurbs = true
                };
                // Same stitching as the main path, done again on the original body.
                var sBody = stitcher.Compute(); // this is important for the tolerance values to fit between vertices
                var mult = 1.0;
                while (mult < 1000)
                {
                    try
                    {
                        sBody.Rebuild(settings.BrepStitchingTolerance * mult);
                        break;
                    }
                    catch (Exception ex2)
                    {
                        Log.Warning(ex2, "Could not rebuild brep. Trying again with relaxed values.");
                        mult += 1;
                    }
                }

                nMesh = sBody.ConvertToMesh(
                    settings.MeshTesselationTolerance, //chord tolerance
                    0.0, //no inner vertices
                    Mesh.natureType.RichSmooth,
                    true);
            }

            // The g3 copy is only used further if repair runs.
            var dMesh = nMesh.ToDMesh3(false, false); // If you wanna flip normals, do it in gs or eyeshot.

            // The single & evaluates both sides, but the effect is the same: repair runs only when
            // requested and the tessellated mesh is not closed.
            if (!nMesh.IsClosed & repair)
            {
                var mm = new CAMMeshAutoRepair(dMesh)
                {
                    RepairTolerance = 0.05,
                    IsSurfaceMesh = false,
                    ErosionIterations = 10
                };
                // Repair works on the g3 mesh with a 0.05 tolerance and 10 erosion iterations.
                mm.Apply();

                // Compacting removes the index gaps left by repair before the mesh is converted
                // back.
                dMesh.CompactInPlace();

                // Only the repaired path replaces nMesh; a closed mesh is returned as tessellated.
                nMesh = EyeshotGeometry3.DMesh3ToEyeshotMesh(dMesh, false);
            }

            DebuggerExtensions.DebugView(nMesh, Color.Silver, "final result mesh");
            return nMesh;
        }

        /// <summary>
        /// Fills each empty level with a copy of the nearest non-empty level above, shifted down by
        /// the level difference times SpiralPitch. If nothing lies above, it copies the level below
        /// and shifts it up one pitch.
        /// </summary>
        private void FixSlicerLevelGaps(List<List<LinearPath>> contours)
        {
            // Levels are filled bottom up, so a level filled here becomes non-empty before the
            // next one is checked.
            for (var i = 0; i < contours.Count; i++)
            {
                if (contours[i] == null || contours[i].Count == 0)
                {
                    var contoursFilled = false;

                    // The search takes the first non-empty level above: with pitch 1, an empty
                    // level 3 whose first filled neighbour above is level 5 receives level 5's
                    // paths moved down by 2.
                    for (var j = i + 1; j < contours.Count; j++) // fix contour by copying other contour and translating it
                    {
                        if (contours[j] != null && contours[j].Count > 0)
                        {
                            // Paths are cloned before their vertices are moved, so the source
                            // level keeps its own heights.
                            contours[i] = contours[j].ConvertAll(ct => ct.Clone() as LinearPath);
                            contours[i].ForEach(elt =>
                            {
                                // The shift is along Z only, whatever the slice frame's
                                // orientation.
                                elt.Vertices.ForEach(v => { v.Z -= (j - i) * SpiralPitch; });
                            });
                            contoursFilled = true;
                            break;
                        }
                    }

                    // The fallback needs a level below, so an empty level 0 with nothing above
                    // stays empty.
                    if (!contoursFilled && i > 0)
                    {
                        // Copies the level below and raises it by one pitch.
                        contours[i] = contours[i - 1].ConvertAll(ct => (LinearPath)ct.Clone());
                        contours[i].ForEach(elt => { elt.Vertices.ForEach(v => { v.Z += SpiralPitch; }); });
                    }
                }
            }
        }

        /// <summary>
        /// Writes the base data, then this type's properties, then the reference axis when a
        /// context is given; without a context the axis is not saved.
        /// </summary>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            var elem = base.ConvertToXElement(ctx);
            WritePropertiesToXElement(elem, ctx);
            elem.Add(AngleLimits.ToXElement("AngleLimits", ctx));
            if (ctx != null && ReferenceGeometryAxis != null)
            {
                elem.Add(ReferenceGeometryAxis.ConvertToXElement("ReferenceGeometryAxis", ctx));
            }

            return elem;
        }

        /// <summary>
        /// Restores every setting from attributes and child elements, filling missing optional
        /// values with defaults; the order matters because ContourFeed is stored inside
        /// TechnologySettings.
        /// </summary>
        public override void ReadPropertiesFromXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            base.ReadPropertiesFromXElement(elmt, ctx);
            var technologySettingsElement = elmt.Element("TechnologySettings");

            // A missing TechnologySettings element yields fresh settings named after the
            // operation; in both cases the project is attached next.
            TechnologySettings = technologySettingsElement != null
                ? new TechnologySettings(technologySettingsElement, ctx)
                : TechnologySettings.CreateForNewOperation(Project, Name + " technology");
            // Attaching the project here covers settings read from XML as well as newly created
            // ones.
            TechnologySettings.Project = Project;
            // These two fall back to their property defaults when the attribute is absent.
            FilterMinDist = elmt.DoubleAttribute("FilterMinDist", 0.025);
            FilterTolerance = elmt.DoubleAttribute("FilterTolerance", 0.01);
            SafeRetractDistance = elmt.Attribute("SafeRetractDistance").AsDouble();
            SafeRetractFeed = elmt.Attribute("SafeRetractFeed").AsDouble();
            ConnectionFeed = elmt.Attribute("ConnectionFeed").AsDouble();
            // Read after TechnologySettings, so the saved value overwrites the FeedRate of the
            // settings just loaded.
            ContourFeed = elmt.Attribute("ContourFeed").AsDouble();
            LeadInFeed = elmt.Attribute("LeadInFeed").AsDouble();
            LeadOutFeed = elmt.Attribute("LeadOutFeed").AsDouble();
            GenerateArcs = elmt.Attribute("GenerateArcs").AsBool();
            ApproximateCIPs = elmt.Attribute("ApproximateCIPs").AsBool();
            CIPTolerance = elmt.Attribute("CIPTolerance").AsDouble();
            CIPMinPoints = elmt.Attribute("CIPMinPoints").AsInt();
            CIPMinArcLength = elmt.Attribute("CIPMinArcLength").AsDouble();
            var contourTolAttribute = elmt.Attribute("ContourTolerance");
            // A missing ContourTolerance attribute gives 0.01.
            ContourTolerance = contourTolAttribute?.AsDouble() ?? 0.01;
            ApproachRetractSettings = new ApproachRetractSettings(elmt.Element("ApproachRetract"), ctx);

            // Missing angle-limit or mesh-conversion elements give default instances, so neither
            // property is left null.
            var angleLimitElt = elmt.Element("AngleLimits");
            if (angleLimitElt != null)
            {
                AngleLimits = new NormalAngleLimit(angleLimitElt, ctx);
            }
            else
            {
                AngleLimits = new NormalAngleLimit();
            }

            var settingsElt = elmt.Element("MeshConversionSettings");
            if (settingsElt != null)
            {
                MeshConversionSettings = new BrepMeshConversionSettings(settingsElt);
            }
            else
            {
                MeshConversionSettings = new BrepMeshConversionSettings();
            }

            var sideAngleAttribute = elmt.Attribute("SideAngle");

            // Files without these angle attributes read as 0.
            SideAngle = sideAngleAttribute != null ? sideAngleAttribute.AsDouble() : 0.0;

            var advancingAngleAttribute = elmt.Attribute("AdvancingAngle");

            AdvancingAngle = advancingAngleAttribute != null ? advancingAngleAttribute.AsDouble() : 0.0;

            // These four default to the current property values, which are the initializers (for
            // example, a pitch of 1) when called from the deserialization constructor.
            SpiralPitch = elmt.DoubleAttribute("SpiralPitch", SpiralPitch);
            ShellOffset = elmt.DoubleAttribute("ShellOffset", ShellOffset);
            StartHeight = elmt.DoubleAttribute("StartHeight", StartHeight);
            Clockwise = elmt.BoolAttribute("Clockwise", Clockwise);
        }

        /// <summary>
        /// Mirrors ReadPropertiesFromXElement: scalar settings become attributes, and the
        /// technology, approach/retract, angle-limit and mesh-conversion settings become child
        /// elements.
        /// </summary>
        public override void WritePropertiesToXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            base.WritePropertiesToXElement(elmt, ctx);

            // Without technology settings no element is written, and reading back then creates
            // fresh settings.
            if (TechnologySettings != null)
            {
                elmt.Add(TechnologySettings.ToXElement("TechnologySettings", ctx));
            }

            elmt.SetAttributeValue("SafeRetractDistance", SafeRetractDistance);
            elmt.SetAttributeValue("SafeRetractFeed", SafeRetractFeed);
            elmt.SetAttributeValue("ConnectionFeed", ConnectionFeed);
            // When technology settings exist, this value comes from their FeedRate.
            elmt.SetAttributeValue("ContourFeed", ContourFeed);
            elmt.SetAttributeValue("LeadInFeed", LeadInFeed);
            elmt.SetAttributeValue("LeadOutFeed", LeadOutFeed);
            elmt.SetAttributeValue("GenerateArcs", GenerateArcs);
            elmt.SetAttributeValue("ApproximateCIPs", ApproximateCIPs);
            elmt.SetAttributeValue("CIPTolerance", CIPTolerance);
            elmt.SetAttributeValue("CIPMinPoints", CIPMinPoints);
            elmt.SetAttributeValue("CIPMinArcLength", CIPMinArcLength);
            elmt.SetAttributeValue("ContourTolerance", ContourTolerance);
            elmt.SetAttributeValue("AdvancingAngle", AdvancingAngle);
            elmt.SetAttributeValue("SideAngle", SideAngle);
            elmt.SetAttributeValue("SpiralPitch", SpiralPitch);
            elmt.SetAttributeValue("ShellOffset", ShellOffset);
            elmt.SetAttributeValue("StartHeight", StartHeight);
            elmt.SetAttributeValue("Clockwise", Clockwise);

            // The element name ApproachRetract matches what ReadPropertiesFromXElement looks for.
            elmt.Add(ApproachRetractSettings.ToXElement("ApproachRetract", ctx));
            elmt.Add(AngleLimits.ToXElement("AngleLimits", ctx));
            var settingsElt =
                MeshConversionSettings
                    .ConvertToXElement("MeshConversionSettings");
            elmt.Add(settingsElt);
        }

        /// <summary>
        /// Builds rapid travel from the last move of group a to the first move of group b. It goes
        /// up from a's end, across, and down to b's start, and adds one to idx for each move
        /// created.
        /// </summary>
        protected List<ACAMMove> BuildConnectionMoves(CAMGroup a, CAMGroup b, ref int idx)
        {
            // Both groups must hold at least one move, since Last and First are used.
            var cm1 = a.GetElements<ACAMMove>(true, false).Last();
            var cm2 = b.GetElements<ACAMMove>(true, false).First();
            // Four frames: a's end, a's end to be lifted, b's start to be lifted, and b's start.
            List<Frame> frames = new List<Frame>
            {
                cm1.GlobalEndFrame.Copy(), cm1.GlobalEndFrame.Copy(), cm2.GlobalStartFrame.Copy(),
                cm2.GlobalStartFrame.Copy()
            };
            // Only the two middle frames are lifted along their own Z axis.
            if (SafeRetractDistance > 0.0)
            {
                frames[1].Translate(frames[1].Z * SafeRetractDistance);
                frames[2].Translate(frames[2].Z * SafeRetractDistance);
            }

            // Frames are turned into this operation's local frame before comparing and building
            // moves.
            for (var i = 0; i < frames.Count; i++)
            {
                frames[i] = GlobalFrame.ToLocalFrame(frames[i]);
            }

            var comp = new FrameComparer(0.001, 0.03490658503988659);

            // remove double-points from list
            for (var i = frames.Count - 1; i > 0; i--)
            {
                // Walking backward, each frame equal to its predecessor under the comparer removes
                // the predecessor. With no lift, frames 0/1 and 2/3 are equal, leaving two frames
                // and one move.
                if (comp.Equals(frames[i], frames[i - 1]))
                {
                    frames.RemoveAt(i - 1);
                }
            }

            var travs = new List<ACAMMove>();
            // If all four frames collapse to one, there is nothing to travel.
            if (frames.Count == 1)
            {
                return travs;
            }

            // Each move starts as a rapid with feed 10000 and its frames' Z axes as normals; the
            // feeds are reassigned below.
            for (var i = 1; i < frames.Count; i++)
            {
                travs.Add(new LinearMove(Project, frames[i - 1].Root, frames[i].Root, frames[i - 1].Z, frames[i].Z)
                {
                    FeedRate = 10000,
                    Rapid = true,
                    Info = new MoveInfo()
                    {
                        LeadingInfo = LeadingInfo.Normal,
                        StartNormal = (Vector3D)frames[i - 1].Z.Clone(),
                        EndNormal = (Vector3D)frames[i].Z.Clone(),
                    }
                });
                idx++;
            }

            // With a lift, three moves result: the up and down moves use SafeRetractFeed and the
            // crossing uses ConnectionFeed.
            if (SafeRetractDistance > 0.001)
            {
                travs.First().FeedRate = SafeRetractFeed;
                travs.Last().FeedRate = SafeRetractFeed;
                for (var i = 1; i < travs.Count - 1; i++)
                {
                    travs[i].FeedRate = ConnectionFeed;
                }
            }
            else
            {
                for (var i = 0; i < travs.Count; i++)
                {
                    travs[i].FeedRate = ConnectionFeed;
                }
            }

            return travs;
        }

        /// <summary>
        /// For each point in A, finds the nearest point in B by checking all pairs, costing |A|×|B|
        /// distance checks. The strict comparison keeps the first point on ties; invertMappingDir
        /// stores pairs as (B index, A index).
        /// </summary>
        protected List<(int, int)> GetPointPairs(Point3D[] pointsA, Point3D[] pointsB, bool invertMappingDir = false)
        {
            var matchPairs = new List<(int, int)>();

            // Pairs come out in A's index order; an empty B gives matchIndex −1 for every A point.
            for (var cip = 0; cip < pointsA.Length; cip++)
            {
                var point = pointsA[cip];
                var distance = double.PositiveInfinity;
                var matchIndex = -1;

                for (var i = 0; i < pointsB.Length; i++)
                {
                    var otherPoint = pointsB[i];
                    var tmpDist = point.DistanceTo(otherPoint);
                    if (tmpDist < distance)
                    {
                        matchIndex = i;
                        distance = tmpDist;
                    }
                }

                if (!invertMappingDir)
                {
                    matchPairs.Add((cip, matchIndex));
                }
                else
                {
                    matchPairs.Add((matchIndex, cip));
                }
            }

            var l = matchPairs
                .OrderBy(point => point.Item1)
                .ThenBy(point => point.Item2)
                .ToList();

            return matchPairs;
        }

        /// <summary>
        /// Adds the B pairs that A lacks, each inserted after the last A pair whose two indexes are
        /// both no greater. A is changed in place and returned.
        /// </summary>
        protected List<(int, int)> MergeBPairsIntoA(List<(int, int)> pairsA, List<(int, int)> pairsB)
        {
            for (var i = 0; i < pairsB.Count; i++)
            {
                // Exact duplicates are skipped, so merging the same list twice adds nothing.
                var sameItemIdx = pairsA.FindIndex(pa => pa.Item1 == pairsB[i].Item1 && pa.Item2 == pairsB[i].Item2);

                if (sameItemIdx == -1)
                {
                    var insertIdx = pairsA.FindLastIndex(pa =>
                        pa.Item1 <= pairsB[i].Item1 && pa.Item2 <= pairsB[i].Item2);
                    // With no pair at or below, FindLastIndex gives −1 and the pair goes to the
                    // front; for A = [(0,0),(2,2)], the pair (1,1) lands at index 1.
                    insertIdx++;
                    pairsA.Insert(insertIdx, pairsB[i]);
                }
            }

            return pairsA;
        }

        /// <summary>
        /// Compares index pairs component by component for LINQ set operations.
        /// </summary>
        protected class PairEqualityComparer : IEqualityComparer<(int, int)>
        {
            public bool Equals((int, int) x, (int, int) y)
            {
                return x.Item1 == y.Item1 && x.Item2 == y.Item2;
            }

            public int GetHashCode((int, int) pair)
            {
                // XOR gives (1,2) and (2,1) the same hash; Equals still tells them apart.
                return pair.Item1.GetHashCode() ^ pair.Item2.GetHashCode();
            }
        }

        /// <summary>
        /// Background work unit that cuts each mesh into NumSlices horizontal layers from the
        /// lowest to the highest Z of all meshes. It can also offset each layer, with results
        /// stored per mesh and per layer.
        /// </summary>
        public class Slicing : AWorkUnitEx
        {
            /// <summary>
            /// Meshes are cloned first, so the welding done in Contours never touches the caller's
            /// meshes.
            /// </summary>
            public Slicing(DocumentModel model, Mesh[] mesh, int numSlices, int inflateFactor = 0,
                bool simplify = true, bool clockwise = false) : base(model)
            {
                TessellatedMeshes = new Mesh[mesh.Length];
                for (var i = 0; i < mesh.Length; i++)
                {
                    TessellatedMeshes[i] = (Mesh)mesh[i].Clone();
                }

                _simplify = simplify;

                var vertices = new List<Point3D>();
                foreach (var iM in TessellatedMeshes)
                {
                    vertices.AddRange(iM.Vertices);
                }

                // One bounding box spans all meshes, so every mesh is cut at the same heights.
                Utility.BoundingBox(vertices, out _minBB, out _maxBB);
                _sizeBB = new Size3D(_minBB, _maxBB);

                // BaseDiagonal measures only the XY extent of the box.
                BaseDiagonal = new Point2D(_minBB.X, _minBB.Y).DistanceTo(new Point2D(_maxBB.X, _maxBB.Y));

                NumSlices = numSlices;

                // Tolerances scale with the XY diagonal: with a diagonal of 200 and inflateFactor
                // 2, the offset is 2, the weld tolerance 0.2 and the contour resolution 2.
                ActualOffset = inflateFactor * 0.005 * BaseDiagonal;
                WeldTolerance = 0.001 * BaseDiagonal;
                ContourTargetResolution = 0.01 * BaseDiagonal;

                // Outer arrays are sized per mesh here; Contours fills each mesh's slot.
                SectionsByMesh = new Entity[TessellatedMeshes.Length][];
                SectionsByMeshByLayer = new Entity[TessellatedMeshes.Length][][];
                OffsetSectionsByMesh = new Entity[TessellatedMeshes.Length][];
                OffsetSectionsByMeshByLayer = new Entity[TessellatedMeshes.Length][][];
                PlaneByMeshByLayer = new Plane[TessellatedMeshes.Length][];
                CuttingRegionByMeshByLayer = new Entity[TessellatedMeshes.Length][][];

                Clockwise = clockwise;
            }

            public double ActualOffset { get; set; }

            public double BaseDiagonal { get; }

            public bool Clockwise { get; set; }

            public double ContourTargetResolution { get; protected set; }

            public Entity[][][] CuttingRegionByMeshByLayer { get; protected set; }

            public int NumMeshes => TessellatedMeshes.Length;

            public int NumSlices { get; }

            public Entity[][] OffsetSectionsByMesh { get; protected set; }

            public Entity[][][] OffsetSectionsByMeshByLayer { get; protected set; }

            public Plane[][] PlaneByMeshByLayer { get; protected set; }

            public Entity[][] SectionsByMesh { get; protected set; }

            public Entity[][][] SectionsByMeshByLayer { get; protected set; }

            public Mesh[] TessellatedMeshes { get; }

            public double WeldTolerance { get; protected set; }

            protected readonly Point3D _maxBB;

            protected readonly Point3D _minBB;

            protected readonly bool _simplify;

            protected readonly Size3D _sizeBB;

            /// <summary>
            ///     Calculates the sections of the tesselated meshes
            /// </summary>
            /// <param name="worker"></param>
            /// <param name="doWorkEventArgs"></param>
            /// <remarks>
            ///     Caps/fills are not taken into account (no part of the implementation)
            /// </remarks>
            public void Contours(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
            {
                // Each mesh is processed in parallel, with each iteration writing only its own
                // index in the shared arrays, so iterations do not touch each other's slots.
                var planes = new Plane[TessellatedMeshes.Length];
                var edgesPerMesh = new LinkedList<SharedEdge>[TessellatedMeshes.Length][];
                var numMeshes = NumMeshes;
                var numLayers = NumSlices;

                // Simplification deviation, scaled to the XY diagonal.
                var simplifyDev = 0.0001 * BaseDiagonal;
                // Layers are spread from the box's minimum to its maximum Z: a height of 10 with 6
                // slices gives a step of 2, cutting at 0, 2, 4, 6, 8 and 10 above the minimum.
                var zTranslation = _sizeBB.Z / (NumSlices - 1);
                // Small shift handed to MeshSectionsFixCoplanarFaces as the unit of its plane
                // nudges.
                var zPerturbation = 0.0001 * (_maxBB.Z - _minBB.Z) * zTranslation;

                // The cutting plane starts at the box minimum, parallel to XY.
                Parallel.For(0, TessellatedMeshes.Length, (iM, loopState) =>
                {
                    // Plane normal aligned with mesh z-axis.
                    planes[iM] = new Plane(_minBB, Vector3D.AxisX, Vector3D.AxisY);

                    double weldTolerance;
                    // Welds with growing tolerance, from WeldTolerance in 0.01 steps, until the
                    // mesh is closed or the tolerance reaches 0.2.
                    for (weldTolerance = WeldTolerance;
                        !TessellatedMeshes[iM].IsClosed && weldTolerance < 0.2;
                        weldTolerance += 0.01)
                        TessellatedMeshes[iM].Weld(weldTolerance);

                    // Edges are computed once per mesh after welding and reused for every layer's
                    // section.
                    Utility.GetEdgesWithoutDuplicates(TessellatedMeshes[iM].Triangles,
                        TessellatedMeshes[iM].Vertices.Length, out edgesPerMesh[iM]);

                    PlaneByMeshByLayer[iM] = new Plane[NumSlices];
                    var sectionsByLayer = new List<Entity>[NumSlices];
                    var offsetSectionsByLayer = new List<Entity>[NumSlices];

                    var sectionEntities = new List<Entity>();
                    var offsetSectionEntities = new List<Entity>();

                    for (var zl = 0; zl < NumSlices; zl++)
                    {
                        //Move plane
                        if (zl > 0)
                        {
                            // Layer 0 cuts at the box minimum; each later layer moves the plane up
                            // one step.
                            planes[iM].Translate(new Vector3D(0.0, 0.0, zTranslation));
                        }

                        sectionsByLayer[zl] = new List<Entity>();
                        offsetSectionsByLayer[zl] = new List<Entity>();
                        // A clone is stored because the plane keeps moving for later layers.
                        PlaneByMeshByLayer[iM][zl] = (Plane)planes[iM].Clone();

                        // Section curves come back with their vertices set to this layer's exact
                        // height.
                        MeshSectionsFixCoplanarFaces(TessellatedMeshes[iM], planes[iM], edgesPerMesh[iM],
                            zPerturbation, out var struc);

                        foreach (var tstruc in struc)
                        {
                            var entity = (Entity)tstruc;

                            // Without an offset and with simplification on, each section is
                            // tessellated, simplified and deduplicated; otherwise it is stored as
                            // returned.
                            if (ActualOffset != 0.0 || !_simplify)
                            {
                                sectionEntities.Add(entity);
                                sectionsByLayer[zl].Add(entity);
                            }
                            else
                            {
                                var polyLineData = Utility.Simplify(
                                    tstruc.ComputeTessellation(0.01), simplifyDev);
                                var result = Utility.RemoveDuplicates(polyLineData);

                                sectionEntities.Add(new LinearPath(result));
                                sectionsByLayer[zl].Add(new LinearPath(result));
                            }
                        }

                        // Offsetting only runs when the layer produced sections.
                        if (ActualOffset != 0.0 && struc.Length > 0)
                        {
                            // The region's contours are replaced with the section curves before
                            // offsetting.
                            var offsetRegion1 = new Region(struc, planes[iM], true);
                            offsetRegion1.ContourList.Clear();
                            foreach (var crv in struc)
                            {
                                offsetRegion1.ContourList.Add(crv);
                            }

                            // Offset curves are simplified the same way as plain sections when
                            // _simplify is set.
                            var qOffset1 = offsetRegion1.QuickOffset(ActualOffset)
                                .Select(ic => (Entity)ic)
                                .ToArray();
                            if (_simplify)
                            {
                                for (var i = 0; i < (qOffset1?.Length ?? 0); i++)
                                {
                                    var polyLineData = Utility.Simplify(
                                        ((ICurve)qOffset1[i]).ComputeTessellation(0.01),
                                        simplifyDev);
                                    var result = Utility.RemoveDuplicates(polyLineData);

                                    offsetSectionEntities.Add(new LinearPath(result));
                                    offsetSectionsByLayer[zl].Add(new LinearPath(result));
                                }
                            }
                            else
                            {
                                offsetSectionEntities.AddRange(qOffset1);
                                offsetSectionsByLayer[zl].AddRange(qOffset1);
                            }
                        }
                    }

                    // Each mesh gets both a flat list of sections and a per-layer breakdown.
                    SectionsByMesh[iM] = sectionEntities.ToArray();
                    OffsetSectionsByMesh[iM] = offsetSectionEntities.ToArray();
                    SectionsByMeshByLayer[iM] = sectionsByLayer.Select(l => l.ToArray()).ToArray();
                    OffsetSectionsByMeshByLayer[iM] = offsetSectionsByLayer.Select(l => l.ToArray()).ToArray();
                });
            }

            /// <summary>
            /// False until Contours has filled this mesh's offset slot, or when no offset sections
            /// were produced.
            /// </summary>
            public bool HasOffsetSlices(int iM)
            {
                return !(OffsetSectionsByMesh[iM] is null) && OffsetSectionsByMesh[iM].Length > 0;
            }

            /// <summary>
            /// False until Contours has filled this mesh's slot, or when the mesh produced no
            /// sections at all.
            /// </summary>
            public bool HasSlices(int iM)
            {
                return !(SectionsByMesh[iM] is null) && SectionsByMesh[iM].Length > 0;
            }

            /// <summary>
            /// Sections the mesh with the plane nudged up and down so that coplanar faces do not
            /// break the curves. It returns early on the first attempt whose curves are all closed;
            /// otherwise it prefers the attempt whose first curve is shortest among those with any
            /// closed curve.
            /// </summary>
            protected bool MeshSectionsFixCoplanarFaces(Mesh mesh, Plane cuttingPlane,
                LinkedList<SharedEdge>[] edgesPerVertex,
                double perturbation, out ICurve[] sCurves)
            {
                sCurves = null;
                var anyClosed = false;
                var n = new List<ICurve[]>();
                var att = 20;
                // att grows by 20 on its last attempt, but count caps the loop at 40 attempts.
                for (int count = 40, sub = 0; sub < att && (sub < att && sub < count); sub++)
                {
                    var plane = (Plane)cuttingPlane.Clone();
                    // The shifts run 0, −0.5, +1, −1.5, +2 … times the perturbation, alternating
                    // around the true plane.
                    var pert = (sub % 2 == 0 ? sub : -sub) * 0.5 * perturbation;
                    if (!pert.Equals(0.0))
                        plane.Translate(new Vector3D(0.0, 0.0, pert));

                    // Each attempt sections a clone, so the caller's plane is never moved.
                    sCurves = mesh.Section(plane, 0, edgesPerVertex);

                    // anyClosed becomes true only when there are curves and every one of them is
                    // closed.
                    anyClosed = sCurves.Length > 0;

                    foreach (var c in sCurves)
                    {
                        anyClosed &= c.IsClosed;
                        foreach (var v in ((LinearPath)c).Vertices)
                        {
                            // Vertices are snapped back to the unshifted plane's Z, so nudged
                            // sections still sit at the layer height.
                            v.Z = cuttingPlane.Origin.Z;
                        }
                    }

                    // On the last attempt of the current budget, att is raised by 20.
                    if (sub == att - 1)
                    {
                        att += 20;
                    }

                    // Only non-empty results are kept as candidates for the fallback choice.
                    if (sCurves != null && sCurves.Length != 0)
                        n.Add(sCurves);

                    // The first attempt whose curves are all closed is returned at once.
                    if (anyClosed)
                        return anyClosed;
                }

                // Candidates are ordered by the length of their first curve, shortest first.
                n = n.OrderBy(ca => ca.First().Length()).ToList();
                // An attempt with at least one closed curve is preferred and returns true even if
                // some curves are open.
                if (n.Any(ca => ca.Any(c => c.IsClosed)))
                {
                    var bl = n.Where(ca => ca.Any(c => c.IsClosed)).OrderBy(ca => ca.First().Length()).ToList();
                    sCurves = bl.First();
                    return true;
                }

                // Without such an attempt, the shortest candidate is used, or the last attempt's
                // curves if none were non-empty.
                sCurves = n.FirstOrDefault() ?? sCurves;
                return anyClosed;
            }

            /// <summary>
            /// Background entry point: all work happens in Contours.
            /// </summary>
            protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
            {
                Contours(worker, doWorkEventArgs);
            }
        }
    }
}
