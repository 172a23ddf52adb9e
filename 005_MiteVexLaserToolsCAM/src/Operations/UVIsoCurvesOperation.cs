/*
 * Generates laser toolpaths that follow iso-parameter curves over the faces of a body, repeated
 * over one or more offset layers. Compute picks the face set and builds the shared normal
 * provider. For each layer it computes iso curves per surface and can flip individual faces' pass
 * direction so neighbours meet at their seams the same way. It can also re-space the curves so the
 * stepover runs on across a face group, then splits the faces into processing units. Each unit
 * becomes a Layer whose passes are chained across shared seams or ordered side by side, turned
 * into linear moves with normals, and joined by connection paths. The iso-curve dictionary, keyed
 * by Surface instance, is built first and then rewritten in place by the direction and stepover
 * steps, so their order in Compute matters. The remaining members copy the settings and read or
 * write them as XML attributes.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Xml.Linq;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Toolpath;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Core.Debugging;
using MiteVex.LaserTools.Core.Serialization;


namespace MiteVex.LaserTools.CAM.Operations
{
    /// <summary>
    /// Laser contour operation that traces iso-parameter curves across a brep face set.
    ///
    /// Each selected brep face is a parametric surface. The iso-parameter curves of adjacent faces are
    /// chained into continuous passes, so a pass that crosses a shared boundary continues onto the
    /// neighbouring face instead of being closed off at the boundary.
    /// </summary>
    public partial class UVIsoCurvesOperation : FaceSetOperation, ICloneable, IGeometryAxisOperation,
        IAxisNormalProviderParent, INormalProviderParent, IGeometryAxisParent
    {
        /// <summary>
        /// Per-face record for the constant-stepover phasing: Fi is the face index, UseU is true
        /// when the stepping parameter is U (the opposite of the face's fixV flag), PMin and PMax
        /// bound that parameter, QMid is the middle of the other parameter where the face's start
        /// and end points are sampled, and Length is the arc length over [PMin, PMax] at which
        /// stepping distances are measured.
        /// </summary>
        private sealed class SurfaceStepover
        {
            public int Fi;
            public Surface Surface;
            public bool UseU;
            public double PMin, PMax, QMid, Length;
        }
        /// <summary>
        /// Used with FlipDetectionDistance in AppendPointsWithNormals: a normal that turns by more
        /// than 40 degrees from the previous point, with that point less than 30 units away on the
        /// same piece, is treated as a flip and replaced by the previous normal.
        /// </summary>
        protected static double FlipDetectionAngle = Utility.DegToRad(40.0);
        protected static double FlipDetectionDistance = 30.0;
        /// <summary>
        /// Set by BuildNormalProvider; when null, ProviderFor builds a provider from each piece's
        /// own surface.
        /// </summary>
        public IToolpathNormalProvider m_NormalProvider;
        /// <summary>
        /// Face set looked up by name in FaceSetsByName; Compute falls back to the default FaceSet
        /// when it is absent or null.
        /// </summary>
        protected string UVFaceSetName = "UVFaces";

        /// <summary>
        /// Only the BiDirectional flag is read here: it makes every other emitted path run
        /// backwards and negates the side angle on those paths.
        /// </summary>
        public ToolPathSortingMode OverallSortingMode { get; set; } = ToolPathSortingMode.BiDirectional;
        /// <summary>
        /// Seam and chaining tolerances take the larger of this and the chord tolerance, so setting
        /// it below the chord tolerance has no effect.
        /// </summary>
        public double CombineProximityTolerance { get; set; } = 1.0;

        /// <summary>
        /// Backing value for ContourFeed only while TechnologySettings is null.
        /// </summary>
        private double m_ContourFeed = 100;
        public double LeadInFeed { get; set; } = 100;
        public double LeadOutFeed { get; set; } = 100;
        /// <summary>
        /// Compute runs Math.Max(1, LayerCount) layers, so zero or negative still gives one; layer
        /// k is offset by k * LayerHeight, e.g. 3 layers at 0.8 give offsets 0, 0.8 and 1.6.
        /// </summary>
        public int LayerCount { get; set; } = 1;
        public double LayerHeight { get; set; } = 0.8;

        /// <summary>
        /// Leaves TechnologySettings null, so ContourFeed reads and writes m_ContourFeed until
        /// settings are assigned.
        /// </summary>
        protected UVIsoCurvesOperation(string n, Project p, CAMGroup camGroup, AFeatureEntityCollection entities)
            : base(n, p, camGroup, entities)
        {
            OffsetOptions = new ConstantOffsetSettings();
        }

        /// <summary>
        /// Copies settings that hold state (TechnologySettings, OffsetOptions,
        /// ReferenceGeometryAxis) into new objects, so editing the copy does not change the source.
        /// </summary>
        public UVIsoCurvesOperation(UVIsoCurvesOperation other)
            : base(other)
        {
            TechnologySettings = other.TechnologySettings != null
                ? new TechnologySettings(other.TechnologySettings)
                : null;
            // Must follow the TechnologySettings copy: the setter writes into the copied settings'
            // FeedRate when they exist.
            ContourFeed = other.ContourFeed;
            LeadInFeed = other.LeadInFeed;
            LeadOutFeed = other.LeadOutFeed;
            OffsetOptions = new ConstantOffsetSettings(other.OffsetOptions);
            GloballyUniformAngles = other.GloballyUniformAngles;
            SideAngle = other.SideAngle; AdvancingAngle = other.AdvancingAngle; AlongU = other.AlongU;
            InvertOffsetUVRange = other.InvertOffsetUVRange;
            StartCorner = other.StartCorner;
            ConstantStepover = other.ConstantStepover;
            CombineSimilarSurfaces = other.CombineSimilarSurfaces;
            CombineProximityTolerance = other.CombineProximityTolerance;
            TryUnifyUV = other.TryUnifyUV;
            OverallSortingMode = other.OverallSortingMode;
            ReverseToolpathOrder = other.ReverseToolpathOrder;
            // Clone returns object, so a result of another type becomes null through the as cast.
            ReferenceGeometryAxis = other.ReferenceGeometryAxis?.Clone() as CAMGeometryAxis;
            NormalProviderType = other.NormalProviderType;
            LayerCount = other.LayerCount;
            LayerHeight = other.LayerHeight;
        }

        /// <summary>
        /// New operations get their own technology settings, named after the operation.
        /// </summary>
        public UVIsoCurvesOperation(string n, Project p) : base(n, p)
        {
            TechnologySettings = TechnologySettings.CreateForNewOperation(p, n + " technology");
            OffsetOptions = new ConstantOffsetSettings();
        }

        /// <summary>
        /// The axis element is read here, before the shared property reader, which does not handle
        /// ReferenceGeometryAxis.
        /// </summary>
        public UVIsoCurvesOperation(XElement elmt, CAMOperationSerializationContext ctx,
            CAMDefinitionSerializationContext camDefData) : base(elmt, ctx, camDefData)
        {
            XElement axisElmnt = elmt.Element("ReferenceGeometryAxis");
            if (axisElmnt != null)
            {
                ReferenceGeometryAxis = new CAMGeometryAxis(axisElmnt, ctx);
            }

            // This also creates default technology settings when the element has none, so an
            // operation loaded from XML always has TechnologySettings.
            ReadPropertiesFromXElement(elmt, ctx);
        }

        /// <summary>
        /// Supplies the stepover (Offset), OffsetCount, ChordTolerance, boundary options, the
        /// position filter, FlipNormals and the skip-first and skip-last flags read during Compute.
        /// </summary>
        public ConstantOffsetSettings OffsetOptions { get; set; }
        public NormalProviderType NormalProviderType { get; set; }
        public CAMGeometryAxis ReferenceGeometryAxis { get; set; }
        /// <summary>
        /// Passed on as the inverse fixV flag (!AlongU) to the iso-curve calculation;
        /// GetCornerOrientation also uses it to swap which start-corner bit reverses order and
        /// which reverses direction.
        /// </summary>
        public bool AlongU { get; set; }
        public bool InvertOffsetUVRange { get; set; }
        /// <summary>Start corner for the iso trace.</summary>
        public UVStartCorner StartCorner { get; set; }
        /// <summary>
        /// Also forwarded to the iso-curve calculation; with face groups present, Compute
        /// additionally re-phases the curves across each group.
        /// </summary>
        public bool ConstantStepover { get; set; }
        /// <summary>
        /// When false, faceGroups is null, so each face becomes its own unit and both TryUnifyUV
        /// and the group-wide stepover are skipped.
        /// </summary>
        public bool CombineSimilarSurfaces { get; set; }
        /// <summary>
        /// Only takes effect when CombineSimilarSurfaces has produced face groups.
        /// </summary>
        public bool TryUnifyUV { get; set; }
        /// <summary>
        /// Applied in EmitPasses, after the start-corner reversal and the skip-first and skip-last
        /// removals.
        /// </summary>
        public bool ReverseToolpathOrder { get; set; }

        public TechnologySettings TechnologySettings { get; set; }
        /// <summary>
        /// A non-null name makes Compute insert a technology table change at the front of the first
        /// layer.
        /// </summary>
        public string TechnologyTableName =>
            TechnologySettings != null && !string.IsNullOrWhiteSpace(TechnologySettings.LaserTechPreset)
                ? TechnologySettings.LaserTechPreset
                : null;

        /// <summary>
        /// While TechnologySettings exists, the feed lives in its FeedRate and m_ContourFeed is
        /// neither read nor written.
        /// </summary>
        public double ContourFeed
        {
            get => TechnologySettings != null ? TechnologySettings.FeedRate : m_ContourFeed;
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

        /// <summary>
        /// The angles are in degrees; every use converts them with / 180 * PI.
        /// </summary>
        public bool GloballyUniformAngles { get; set; }
        public double AdvancingAngle { get; set; }
        public double SideAngle { get; set; }

        /// <summary>
        /// Relies on the copy constructor, which deep-copies the settings objects.
        /// </summary>
        public object Clone() => new UVIsoCurvesOperation(this);

        /// <summary>
        /// Distance from a face within which a toolpath point takes the face's normal.
        /// </summary>
        private const double NormalFaceDistance = 1.0;

        /// <summary>
        /// Traces the iso curves on the faces of the UV face set (else the active face set): for each of LayerCount
        /// layers the face surfaces are offset by the layer's height, the iso curves computed at the stepover along U
        /// or V (trimmed to the faces, turned per face to meet the seams the same way with TryUnifyUV, phased across
        /// the faces with ConstantStepover), and each processing unit (a face, or a group of joined faces with
        /// CombineSimilarSurfaces) becomes a layer of passes with the face boundaries; the layers are linked with
        /// connection paths. The moves are given in the body's coordinates, in the part's frame.
        /// </summary>
        public override void Compute()
        {
            // Cleared first, so an early warning return also leaves no stale toolpaths behind.
            CAMGroup.Clear();
            FaceSet faceSet;
            if (!FaceSetsByName.TryGetValue(UVFaceSetName, out faceSet) || faceSet == null)
                faceSet = FaceSet;
            var body = faceSet?.Body;
            // An empty body still clears Dirty, as a successful run does, but ends with a Warning
            // status.
            if (body == null || body.Faces == null || body.Faces.Length == 0)
            {
                Serilog.Log.Warning("{Name}: no faces to trace the iso curves on.", Name);
                Status.Status = FeatureStatusEnum.Warning;
                Dirty.Value = false;
                return;
            }

            // Must run before any passes are emitted, because ProviderFor and the boundaries read
            // m_NormalProvider; the Cylinder type needs ReferenceGeometryAxis to be set.
            BuildNormalProvider();
            double tol = OffsetOptions.ChordTolerance;
            var faces = body.Faces.ToList();
            // Surface i belongs to face i, so the face indices in faceGroups and in the units also
            // index every surfaces list, including the offset layers.
            var baseSurfaces = faces.ConvertAll(f => f.Parametric[0]);
            // Groups come from the unoffset body's topology once and are reused for every layer;
            // BuildOffsetSurfaces keeps list order so the indices stay valid.
            var faceGroups = CombineSimilarSurfaces ? BuildSurfaceGroups(body, faces) : null;
            // The passes are computed on the body in its own coordinates, so no frame lies between them.
            var identityFrame = new Frame();

            var newElements = new List<ACAMNode>();
            // Keeps counting across layers, so unit and pass names stay distinct over all layers.
            int unitIndex = 0;
            for (int layerIdx = 0; layerIdx < Math.Max(1, LayerCount); layerIdx++)
            {
                var surfaces = layerIdx == 0
                    ? baseSurfaces
                    : BuildOffsetSurfaces(baseSurfaces, layerIdx * LayerHeight, tol);
                // Results are keyed by Surface instance, with each curve stored under its
                // parameter value; later steps replace entries by the same key.
                var isoCurves = SurfaceUVCalculation.ComputeUVIsoCurves(
                    surfaces, OffsetOptions.Offset, OffsetOptions.OffsetCount, !AlongU,
                    InvertOffsetUVRange, ConstantStepover, null);
                // Order matters: the swaps must be applied before the stepover phasing, which
                // recomputes curves in each face's decided direction.
                var perFixV = DecidePerSurfaceFixV(surfaces, faceGroups, body);
                ApplyDirectionSwaps(isoCurves, surfaces, perFixV);
                if (ConstantStepover && faceGroups != null)
                    ApplyGlobalConstantStepover(isoCurves, surfaces, faceGroups, body, perFixV);
                // Without boundaries an empty dictionary is used, so the per-face lookup in
                // BuildCombinedSurfaceLayer simply finds nothing.
                var boundaryCurves = OffsetOptions.BoundaryOptions.CreateBoundary
                    ? SurfaceUVCalculation.ComputeBoundaryCurves(surfaces)
                    : new ConcurrentDictionary<Surface, List<ICurve>>();

                // The same list serves as key order and index source, so without groups the units
                // are simply each face index in order.
                foreach (var unit in BuildProcessingUnits(surfaces, surfaces, faceGroups))
                {
                    var layer = BuildCombinedSurfaceLayer(unit, body, surfaces, unitIndex++, isoCurves,
                        boundaryCurves, tol, identityFrame);
                    if (layer.Count == 0)
                        continue;
                    // Links groups appended after EmitPasses' own linking, such as boundary loops;
                    // pairs already separated by a ConnectionPath are skipped, so nothing is
                    // linked twice.
                    LinkGroups(layer, identityFrame);
                    newElements.Add(layer);
                }
            }

            // Inserted once, at the head of the first unit, so the technology change precedes
            // every move of the operation.
            if (newElements.Count > 0 && TechnologyTableName != null)
                ((Layer)newElements[0]).Insert(0, (ACAMNode)new TechnologyTableChangeElement(Project, TechnologyTableName, true, null, TechnologySettings));
            foreach (var element in newElements)
                CAMGroup.Add(element);
            // Layer is passed here as a CAMGroup, so this joins consecutive units and layers with
            // connection paths.
            LinkGroups(CAMGroup, identityFrame);
            // The moves stay in body coordinates (identity frame); the part's frame is attached to
            // the group as a copy.
            if (Part != null)
                CAMGroup.GlobalFrame = Part.GlobalFrame.Copy();

            // Any non-empty unit counts as success, even if other units gave no passes.
            Status.Status = newElements.Count > 0 ? FeatureStatusEnum.OK : FeatureStatusEnum.Warning;
            Dirty.Value = false;
        }

        /// <summary>
        /// One group a pass, in the layer: the pass's pieces tessellated at tol into linear moves at ContourFeed
        /// (points within PositionTolerance of the previous one dropped with UsePositionFilter), the tool along
        /// the normal of each piece's surface (or of the shared provider). The passes run in the direction the
        /// start corner gives (reverseAlong), every other one back with bidirectional sorting, in reverse order
        /// with ReverseToolpathOrder; they are tilted by the side and advancing angles, pass by pass or, with
        /// GloballyUniformAngles, continuously over all passes; consecutive passes are linked.
        /// </summary>
        private void EmitPasses(Layer layer, List<MachiningPass> passes, int unitIndex, Frame identityFrame, double tol,
            bool reverseAlong)
        {
            // Enumerable.Reverse produces a new list, so the caller's pass list is left in its
            // order.
            var ordered = ReverseToolpathOrder ? Enumerable.Reverse(passes).ToList() : passes;
            bool biDirectional = OverallSortingMode.HasFlag(ToolPathSortingMode.BiDirectional);
            var paths = new List<Path>();
            foreach (var pass in ordered)
            {
                // Alternation uses the number of paths already emitted, not the pass index, so a
                // pass that yields no moves does not break the zig-zag: with reverseAlong false,
                // paths 0, 1, 2 run forward, back, forward.
                bool reverse = reverseAlong ^ (biDirectional && paths.Count % 2 == 1);
                var points = new List<Point3D>();
                var normals = new List<Vector3D>();
                // Reversing both the piece order and each piece's points runs the whole chained
                // pass backwards without changing the curves themselves.
                var pieces = reverse ? Enumerable.Reverse(pass.Pieces).ToList() : pass.Pieces;
                foreach (var piece in pieces)
                {
                    var piecePoints = piece.Curve.ComputeTessellation(tol).ToList();
                    if (reverse)
                        piecePoints.Reverse();
                    // Each piece uses its own surface's provider, so a pass crossing a seam takes
                    // normals from the face it is on.
                    AppendPointsWithNormals(points, normals, piecePoints, ProviderFor(piece.Surface), piece.Surface);
                }

                var moves = BuildLinearMoves(points, normals);
                if (moves.Count == 0)
                    continue;
                // The path index matches the direction index above, so the side angle sign
                // alternates together with the travel direction.
                if (!GloballyUniformAngles)
                    RotateToolpathNormals(paths.Count, moves, AdvancingAngle, SideAngle, OverallSortingMode);
                var path = new Path("UV", paths.Count, Project, moves.ToArray());
                var group = new CAMGroup(string.Format("Unit {0} pass {1}", unitIndex, paths.Count), Project);
                group.Add(path);
                layer.Add(group);
                paths.Add(path);
            }

            // Applied once over all paths after they exist; here the side angle is not negated on
            // alternate paths.
            if (GloballyUniformAngles && paths.Count > 0)
                MoveAdjustmentUtil.RotateNormals(paths, SideAngle / 180.0 * Math.PI, SideAngle / 180.0 * Math.PI,
                    AdvancingAngle / 180.0 * Math.PI, AdvancingAngle / 180.0 * Math.PI, true);
            LinkGroups(layer, identityFrame);
        }

        /// <summary>
        /// The face's boundary loops as paths of linear moves at ContourFeed with the provider's normals, one
        /// group a loop: ahead of the passes with BoundaryFirst, else after them.
        /// </summary>
        private void AppendBoundaries(Layer layer, List<ICurve> boundaries, IToolpathNormalProvider provider, double tol)
        {
            // Counts emitted boundaries; with BoundaryFirst each loop goes in at this index, so
            // loops 0, 1, 2 keep their order ahead of the passes.
            int insertAt = 0;
            foreach (var boundary in boundaries)
            {
                var points = new List<Point3D>();
                var normals = new List<Vector3D>();
                AppendPointsWithNormals(points, normals, boundary.ComputeTessellation(tol).ToList(), provider, null);
                var moves = BuildLinearMoves(points, normals);
                if (moves.Count == 0)
                    continue;
                var group = new CAMGroup(string.Format("{0} boundary {1}", layer.Name, insertAt), Project);
                group.Add(new Path("Boundary", insertAt, Project, moves.ToArray()));
                // A surface of null is passed above, so a point the provider gives no normal for
                // falls back only to the previous normal.
                if (OffsetOptions.BoundaryOptions.BoundaryFirst)
                    layer.Insert(insertAt, (ACAMNode)group);
                else
                    layer.Add(group);
                insertAt++;
            }
        }

        /// <summary>
        /// Adds the points (repeats, and with UsePositionFilter points within PositionTolerance of the previous
        /// one, dropped) with their normals from the provider, turned over with FlipNormals. A point the provider
        /// gives no normal for takes the surface's normal at its closest point, else the previous one; a normal
        /// turning by more than FlipDetectionAngle within FlipDetectionDistance on one piece counts as a flip and
        /// the previous normal is kept. Points before the first normal take that normal.
        /// </summary>
        private void AppendPointsWithNormals(List<Point3D> points, List<Vector3D> normals, List<Point3D> piecePoints,
            IToolpathNormalProvider provider, Surface surface)
        {
            // The 1e-9 floor means exact repeats are dropped even with the filter off; e.g. with
            // PositionTolerance 0.05, a point 0.03 from the last kept point is skipped.
            double minDist = OffsetOptions.UsePositionFilter ? Math.Max(OffsetOptions.PositionTolerance, 1e-9) : 1e-9;
            int pieceStart = points.Count;
            foreach (var p in piecePoints)
            {
                // Compares against the last point of the whole pass, so the shared point where two
                // pieces meet at a seam is kept only once.
                if (points.Count > 0 && points[points.Count - 1].DistanceTo(p) < minDist)
                    continue;
                var pn = provider.GetNormalForPoint(new g3.Vector3d(p.X, p.Y, p.Z), NormalFaceDistance);
                var n = new Vector3D(pn.x, pn.y, pn.z);
                // A zero-length vector marks a point the provider gives no normal for; the
                // surface's normal at the closest parameter is then used and normalised and
                // flipped like the others.
                if (n.Length < 1e-9 && surface != null && surface.ClosestPointTo(p, out double u, out double v))
                    n = surface.NormalAt(u, v);
                // The fallback copies the previous normal, which is already normalised and
                // flipped, so it skips the steps below.
                if (n.Length < 1e-9)
                    n = normals.Count > 0 ? normals[normals.Count - 1] : null;
                else
                {
                    n.Normalize();
                    if (OffsetOptions.FlipNormals)
                        n = -n;
                    // Only compares with points of the same piece (index past pieceStart); e.g. a
                    // 60 degree turn 2 units away keeps the previous normal, while the same turn
                    // 35 units away is accepted.
                    if (points.Count > pieceStart && normals[normals.Count - 1] != null &&
                        Vector3D.AngleBetween(n, normals[normals.Count - 1]) > FlipDetectionAngle &&
                        points[points.Count - 1].DistanceTo(p) < FlipDetectionDistance)
                        n = normals[normals.Count - 1];
                }
                points.Add(p);
                normals.Add(n);
            }

            // Null normals can only form a prefix, since a later point copies the previous normal;
            // this fill leaves the list either free of nulls or all null.
            var first = normals.FirstOrDefault(n => n != null);
            for (int i = 0; i < normals.Count && normals[i] == null; i++)
                normals[i] = first;
        }

        /// <summary>
        /// Produces one move per consecutive point pair, so n points give n - 1 moves and a single
        /// point gives none.
        /// </summary>
        private List<ACAMMove> BuildLinearMoves(List<Point3D> points, List<Vector3D> normals)
        {
            var moves = new List<ACAMMove>();
            // Without any normal the points give no moves.
            if (normals.Count == 0 || normals[0] == null)
                return moves;
            // Each move takes the normals at both ends, so the tool orientation is interpolated
            // along a segment.
            for (int i = 1; i < points.Count; i++)
                moves.Add(new LinearMove(Project, points[i - 1], points[i], normals[i - 1], normals[i]) { FeedRate = ContourFeed });
            return moves;
        }

        /// <summary>
        /// Inserts a connection path (path or region connection by distance) between each two consecutive groups
        /// of the parent that have none between them.
        /// </summary>
        private void LinkGroups(CAMGroup parent, Frame frame)
        {
            // Walks from the end so that inserting at i does not shift the indices still to be
            // visited: [A, B, C] becomes [A, B, X, C] and then [A, Y, B, X, C].
            var builder = new ConnectionMoveBuilder(Project, ConnectionSettings, ConnectionSettings.PathConnectionApproachRetractSettings);
            for (int i = parent.Count - 1; i > 0; i--)
            {
                if (!(parent[i] is CAMGroup to) || to is ConnectionPath || !(parent[i - 1] is CAMGroup from) || from is ConnectionPath)
                    continue;
                // Groups without moves on the relevant end get no connection, since there is no
                // point to connect from or to.
                if (to.GetFirstElement<ACAMMove>(true) == null || from.GetLastElement<ACAMMove>(true) == null)
                    continue;
                parent.Insert(i, (ACAMNode)new ConnectionPath(i, Project, builder.BuildPathConnectionFromLocalGroups(from, to, frame)));
            }
        }

        /// <summary>
        /// Offsets every surface by offsetAmount, keeping the original surface where the offset
        /// fails. The result mirrors the source ordering so callers can keep FaceSet group
        /// indices unchanged.
        /// </summary>
        private List<Surface> BuildOffsetSurfaces(List<Surface> baseSurfaces, double offsetAmount, double tol)
        {
            var result = new List<Surface>(baseSurfaces.Count);
            Surface offset = null;
            foreach (var s in baseSurfaces)
            {
                if (s.Offset(offsetAmount, tol, out offset) && offset != null)
                {
                    // An offset that dropped the trimming region gets a clone of the source's
                    // region, so later steps still see the face's trimmed extent.
                    if (s.IsTrimmed && !offset.IsTrimmed && s.Trimming != null)
                        offset.Trimming = ((Entity)s.Trimming).Clone() as Region;
                    result.Add(offset);
                }
                else
                {
                    result.Add(s);
                }
            }

            return result;
        }

        /// <summary>
        /// Converts degrees to radians; e.g. with BiDirectional, a side angle of 10 becomes +10
        /// degrees on path 0 and -10 on path 1, while the advancing angle keeps its sign.
        /// </summary>
        private void RotateToolpathNormals(int pathIdx, List<ACAMMove> singlePathMoves, double advancingAngle, double sideAngle, ToolPathSortingMode overallSortingMode)
        {
            double flip = 1.0;
            if (overallSortingMode.HasFlag(ToolPathSortingMode.BiDirectional) && pathIdx % 2 == 1)
                flip = -1.0;

            MoveAdjustmentUtil.RotateNormals(singlePathMoves,
                flip * sideAngle / 180.0 * Math.PI,
                flip * sideAngle / 180.0 * Math.PI,
                advancingAngle / 180.0 * Math.PI,
                advancingAngle / 180.0 * Math.PI);
        }

        /// <summary>
        /// With groups, each face index is used by at most one unit; out-of-range or repeated
        /// indices are ignored, and faces in no group become single-face units at the end.
        /// </summary>
        private List<List<int>> BuildProcessingUnits(List<Surface> keyOrder, List<Surface> orderedSurfaces,
            List<List<int>> faceGroups)
        {
            if (faceGroups == null)
            {
                var perSurface = new List<List<int>>();
                foreach (var key in keyOrder)
                {
                    int idx = orderedSurfaces.IndexOf(key);
                    if (idx >= 0) perSurface.Add(new List<int> { idx });
                }
                return perSurface;
            }

            var units = new List<List<int>>();
            // Marks faces already placed, so a face listed in two groups stays in the first only.
            var used = new bool[orderedSurfaces.Count];
            foreach (var group in faceGroups)
            {
                var indices = new List<int>();
                foreach (int fi in group)
                {
                    if (fi < 0 || fi >= orderedSurfaces.Count || used[fi]) continue;
                    indices.Add(fi); used[fi] = true;
                }
                if (indices.Count > 0) units.Add(indices);
            }

            for (int fi = 0; fi < orderedSurfaces.Count; fi++)
                if (!used[fi]) units.Add(new List<int> { fi });

            return units;
        }

        /// <summary>
        /// Groups faces with a union-find: first every pair of faces sharing a topological edge,
        /// then, for bodies of at most 400 faces, pairs whose edges coincide geometrically within
        /// the seam tolerance.
        /// </summary>
        private List<List<int>> BuildSurfaceGroups(Brep body, List<Brep.Face> faces)
        {
            int n = faces.Count;
            var faceIndex = new Dictionary<Brep.Face, int>();
            for (int i = 0; i < n; i++) faceIndex[faces[i]] = i;

            var parent = new int[n];
            for (int i = 0; i < n; i++) parent[i] = i;
            Func<int, int> find = null;
            // Recursive find with path compression: each visited node is pointed straight at its
            // root.
            find = (x) => parent[x] == x ? x : (parent[x] = find(parent[x]));
            Action<int, int> union = (a, b) =>
            {
                int ra = find(a), rb = find(b);
                if (ra != rb) parent[ra] = rb;
            };

            // An edge with three or more faces merges all of them into one group.
            for (int e = 0; e < body.Edges.Length; e++)
            {
                var edgeFaces = BRepUtil.GetEdgeFaces(body, e);
                var members = new List<int>();
                foreach (var f in edgeFaces)
                    if (faceIndex.TryGetValue(f, out int fi)) members.Add(fi);
                for (int k = 1; k < members.Count; k++) union(members[0], members[k]);
            }

            double seamTol = Math.Max(CombineProximityTolerance, OffsetOptions.ChordTolerance);
            // The pairwise check grows with n squared, so it is skipped on larger bodies, leaving
            // only topological adjacency.
            if (n <= 400)
            {
                var aabbMin = new Point3D[n];
                var aabbMax = new Point3D[n];
                for (int i = 0; i < n; i++) FaceAabb(body, i, out aabbMin[i], out aabbMax[i]);
                for (int i = 0; i < n; i++)
                    for (int j = i + 1; j < n; j++)
                    {
                        if (find(i) == find(j)) continue;
                        if (!AabbWithin(aabbMin[i], aabbMax[i], aabbMin[j], aabbMax[j], seamTol)) continue;
                        // Tested only when the inflated boxes overlap, since the seam search
                        // samples every edge pair of the two faces.
                        if (TryGetSeamCurve(body, i, j, seamTol, out var seam)) union(i, j);
                    }
            }

            // Each list holds face indices in ascending order, because faces are visited by index.
            var comps = new Dictionary<int, List<int>>();
            for (int i = 0; i < n; i++)
            {
                int r = find(i);
                if (!comps.TryGetValue(r, out var list)) { list = new List<int>(); comps[r] = list; }
                list.Add(i);
            }
            return comps.Values.ToList();
        }

        /// <summary>
        /// The box comes from five samples per used edge, so an edge bulging between samples may
        /// lie partly outside it; the seam tolerance added in AabbWithin gives some margin.
        /// </summary>
        private void FaceAabb(Brep body, int faceIdx, out Point3D min, out Point3D max)
        {
            double minX = double.MaxValue, minY = double.MaxValue, minZ = double.MaxValue;
            double maxX = double.MinValue, maxY = double.MinValue, maxZ = double.MinValue;
            var used = BRepUtil.GetUsedEdges(body, faceIdx, true, true);
            foreach (int ei in used)
            {
                var curve = body.Edges[ei].Curve;
                if (curve == null) continue;
                var dom = curve.Domain;
                const int Steps = 4;
                for (int s = 0; s <= Steps; s++)
                {
                    double t = dom.t0 + (dom.t1 - dom.t0) * (s / (double)Steps);
                    Point3D p = curve.PointAt(t);
                    if (p.X < minX) minX = p.X; if (p.Y < minY) minY = p.Y; if (p.Z < minZ) minZ = p.Z;
                    if (p.X > maxX) maxX = p.X; if (p.Y > maxY) maxY = p.Y; if (p.Z > maxZ) maxZ = p.Z;
                }
            }
            // A face without edge curves keeps the inverted MaxValue/MinValue box, which fails
            // every AabbWithin test and so is never paired geometrically.
            min = new Point3D(minX, minY, minZ);
            max = new Point3D(maxX, maxY, maxZ);
        }

        /// <summary>
        /// Overlap test on each axis widened by tol: e.g. x ranges [0, 10] and [10.5, 20] with tol
        /// 1 pass, since 10 + 1 &gt;= 10.5.
        /// </summary>
        private static bool AabbWithin(Point3D minA, Point3D maxA, Point3D minB, Point3D maxB, double tol)
        {
            return minA.X - tol <= maxB.X && maxA.X + tol >= minB.X
                && minA.Y - tol <= maxB.Y && maxA.Y + tol >= minB.Y
                && minA.Z - tol <= maxB.Z && maxA.Z + tol >= minB.Z;
        }

        /// <summary>
        /// Maps <see cref="StartCorner"/> to sweep direction flags.
        /// Which corner bit reverses the pass order and which reverses the pass direction depends on <see cref="AlongU"/>.
        /// </summary>
        private void GetCornerOrientation(out bool reverseOrder, out bool reverseAlong)
        {
            // Corner A sets neither flag, B only the along bit, C both and D only the across bit;
            // e.g. AlongU with D gives reverseAlong true and reverseOrder false.
            bool cAlongUpper = StartCorner == UVStartCorner.B || StartCorner == UVStartCorner.C;
            bool cAcrossUpper = StartCorner == UVStartCorner.C || StartCorner == UVStartCorner.D;
            if (AlongU)
            {
                reverseAlong = cAcrossUpper;
                reverseOrder = cAlongUpper;
            }
            else
            {
                reverseAlong = cAlongUpper;
                reverseOrder = cAcrossUpper;
            }
        }

        /// <summary>
        /// Starts every face with the global direction and, along each ordered group strip, flips
        /// the next face's direction when that makes its passes meet the shared seam the way the
        /// previous face's passes do.
        /// </summary>
        private Dictionary<int, bool> DecidePerSurfaceFixV(List<Surface> surfaces, List<List<int>> faceGroups,
            Brep body)
        {
            bool globalFixV = !AlongU;
            var perFixV = new Dictionary<int, bool>();
            for (int i = 0; i < surfaces.Count; i++)
                perFixV[i] = globalFixV;

            if (!TryUnifyUV || faceGroups == null)
                return perFixV;

            double seamTol = Math.Max(CombineProximityTolerance, OffsetOptions.ChordTolerance);

            foreach (var group in faceGroups)
            {
                // A face alone in its group has no neighbour to match and keeps the global
                // direction.
                if (group == null || group.Count < 2) continue;
                var ordered = OrderGroupSurfaces(body, group, seamTol);
                for (int k = 1; k < ordered.Count; k++)
                {
                    int a = ordered[k - 1];
                    int b = ordered[k];
                    if (!TryGetSeamCurve(body, a, b, seamTol, out ICurve seam))
                        continue;

                    // Face a is measured with its current, possibly already flipped, direction, so
                    // one flip can carry on down the strip.
                    double seamA = PassSeamAlignment(surfaces[a], perFixV[a], seam);
                    double seamBPassA = PassSeamAlignment(surfaces[b], globalFixV, seam);
                    bool passAIsWellAligned = seamA > 0.5;
                    bool passAIsOrthogonal = seamBPassA > 0.5;
                    // Example: a's passes run along the seam (0.9) while b's global direction
                    // crosses it (0.1); if b's other direction gives 0.95, the comparison with
                    // true holds and b is flipped.
                    if (passAIsWellAligned != passAIsOrthogonal)
                    {
                        if (PassSeamAlignment(surfaces[b], !globalFixV, seam) > 0.5 == passAIsWellAligned)
                            perFixV[b] = !globalFixV;
                    }
                }
            }

            return perFixV;
        }

        /// <summary>
        /// Recomputes iso curves only for faces whose direction differs from the global one, in one
        /// batch with the flipped fixV flag, and overwrites their entries by Surface key.
        /// </summary>
        private void ApplyDirectionSwaps(
            ConcurrentDictionary<Surface, Dictionary<double, ICurve>> isoCurves,
            List<Surface> surfaces,
            Dictionary<int, bool> perFixV)
        {
            bool globalFixV = !AlongU;
            var swapped = perFixV.Where(kv => kv.Value != globalFixV).Select(kv => kv.Key).ToList();
            if (swapped.Count == 0) return;
            var swapSurfaces = swapped.Select(fi => surfaces[fi]).ToList();
            var recomputed = SurfaceUVCalculation.ComputeUVIsoCurves(
                swapSurfaces, OffsetOptions.Offset, OffsetOptions.OffsetCount, !globalFixV,
                InvertOffsetUVRange, ConstantStepover, null);
            foreach (var kv in recomputed)
                isoCurves[kv.Key] = kv.Value;
        }

        /// <summary>
        /// Re-spaces the iso curves of each multi-face group so the stepover continues evenly
        /// across the group's faces.
        /// </summary>
        private void ApplyGlobalConstantStepover(
            ConcurrentDictionary<Surface, Dictionary<double, ICurve>> isoCurves,
            List<Surface> surfaces,
            List<List<int>> faceGroups,
            Brep body,
            Dictionary<int, bool> perFixV)
        {
            double S = OffsetOptions.Offset;
            // A zero or negative stepover would keep the stepping loop from advancing, so nothing
            // is re-phased.
            if (S <= 1e-9) return;

            double chainTol = Math.Max(CombineProximityTolerance, OffsetOptions.ChordTolerance);

            foreach (var group in faceGroups)
            {
                if (group == null || group.Count < 2) continue;
                PhaseColumnAwareGroup(isoCurves, surfaces, group, body, perFixV, S, chainTol);
            }
        }

        /// <summary>
        /// Splits the group into columns of faces whose passes cross their shared seams, orders the
        /// columns along the strip, and gives each face parameter values at one shared stepover
        /// grid in arc length.
        /// </summary>
        private void PhaseColumnAwareGroup(
            ConcurrentDictionary<Surface, Dictionary<double, ICurve>> isoCurves,
            List<Surface> surfaces,
            List<int> group,
            Brep body,
            Dictionary<int, bool> perFixV,
            double S,
            double chainTol)
        {
            var components = new Dictionary<int, SurfaceStepover>();
            var valid = new List<int>();
            // Each face's trimmed extent is read into these shared variables, passed by reference.
            double minU = 0, maxU = 0, minV = 0, maxV = 0;
            foreach (int fi in group)
            {
                var s = surfaces[fi];
                bool useU = !perFixV[fi];
                SurfaceUVCalculation.GetTrimmedUVExtent(s,
                    ref minU, ref maxU, ref minV, ref maxV);

                // Example: for a face stepping in U over [0.2, 0.8] with V over [0, 1], the start
                // and end points are sampled at V = 0.5.
                double pMin = useU ? minU : minV;
                double pMax = useU ? maxU : maxV;
                double qMid = useU ? (minV + maxV) * 0.5 : (minU + maxU) * 0.5;

                // Faces with practically no length in the stepping direction are left out of the
                // columns and keep their current curves.
                double L = SurfaceUVCalculation.AdaptiveArcLength(s, pMin, pMax, useU);
                if (L < 1e-9) continue;
                components[fi] = new SurfaceStepover
                {
                    Fi = fi,
                    Surface = s,
                    UseU = useU,
                    PMin = pMin,
                    PMax = pMax,
                    QMid = qMid,
                    Length = L
                };
                valid.Add(fi);
            }

            if (components.Count == 0) return;

            // A second union-find, iterative with path halving, joining faces into columns.
            var parent = new Dictionary<int, int>();
            foreach (int fi in valid) parent[fi] = fi;
            Func<int, int> find = null;
            find = (x) =>
            {
                while (parent[x] != x)
                {
                    parent[x] = parent[parent[x]];
                    x = parent[x];
                }
                return x;
            };

            // Faces whose iso curves cross the seam (both median alignments below 0.4) share a
            // column and thus the same stepping positions; faces with curves along the seam stay
            // separate, and their columns continue the stepping one after another.
            for (int i = 0; i < valid.Count; i++)
                for (int j = i + 1; j < valid.Count; j++)
                {
                    if (!TryGetSeamCurve(body, valid[i], valid[j], chainTol, out var seam)) continue;
                    var seamDir = ChordDir(seam);
                    var listA = IsoCurveList(isoCurves, surfaces[valid[i]]);
                    var listB = IsoCurveList(isoCurves, surfaces[valid[j]]);
                    double alignment = Math.Max(
                        MedianIsoSeamAlignment(listA, seamDir),
                        MedianIsoSeamAlignment(listB, seamDir));
                    if (alignment < 0.4)
                    {
                        int ra = find(valid[i]), rb = find(valid[j]);
                        if (ra != rb) parent[ra] = rb;
                    }
                }

            var columnsMap = new Dictionary<int, List<SurfaceStepover>>();
            foreach (int fi in valid)
            {
                int root = find(fi);
                if (!columnsMap.TryGetValue(root, out var col))
                {
                    col = new List<SurfaceStepover>();
                    columnsMap[root] = col;
                }
                col.Add(components[fi]);
            }

            // Columns are ordered by their earliest face in the strip order, so the accumulated
            // position follows the strip.
            var stripOrder = OrderGroupSurfaces(body, group, chainTol);
            var stripPos = new Dictionary<int, int>();
            for (int p = 0; p < stripOrder.Count; p++) stripPos[stripOrder[p]] = p;

            // Every face of the group appears in the strip order, so the key is always a real
            // position.
            int KeyOf(List<SurfaceStepover> col)
            {
                int m = int.MaxValue;
                foreach (var c in col)
                    if (stripPos.TryGetValue(c.Fi, out int s) && s < m) m = s;
                return m;
            }

            // pos is the total median length of the columns already placed, i.e. where the
            // stepping grid stands as this column begins.
            var columns = columnsMap.Values.OrderBy(KeyOf).ToList();

            double pos = 0;

            for (int ci = 0; ci < columns.Count; ci++)
            {
                var column = columns[ci];
                double L = MedianLength(column);
                if (L < 1e-9) continue;

                // First grid position at or after pos, made relative to this column: with S = 2
                // and pos = 5, j0 = 1, giving 1, 3, 5 for L = 6; with pos = 4, the 1e-6 keeps j0
                // at 0 instead of 2.
                double j0 = Math.Ceiling((pos - 1e-6) / S) * S - pos;
                if (j0 < 0) j0 = 0;
                var perCol = new List<double>();
                for (double j = j0; j < L - 1e-6; j += S) perCol.Add(j);
                // Only the last column adds a pass at its far end, so the group's final edge is
                // always covered.
                if (ci == columns.Count - 1) perCol.Add(L);

                bool farMode;
                Point3D refStart;
                ComputeColumnReference(ci, columns, body, chainTol, out refStart, out farMode);
                bool farDetected = farMode;

                foreach (var comp in column)
                {
                    Point3D curveStart = comp.UseU
                        ? comp.Surface.PointAt(comp.PMin, comp.QMid)
                        : comp.Surface.PointAt(comp.QMid, comp.PMin);
                    Point3D curveEnd = comp.UseU
                        ? comp.Surface.PointAt(comp.PMax, comp.QMid)
                        : comp.Surface.PointAt(comp.QMid, comp.PMax);

                    double startDist = curveStart.DistanceTo(refStart);
                    double endDist = curveEnd.DistanceTo(refStart);
                    // Distances are measured from the face end nearest the reference point, or the
                    // farthest one in far mode, so faces in a column step from the same side.
                    bool useStartAtRef = farDetected ? (startDist >= endDist) : (startDist <= endDist);

                    var paramVals = new List<double>(perCol.Count);
                    foreach (double jEff in perCol)
                    {
                        // Positions beyond a shorter face's own length are clamped to its end,
                        // since the grid comes from the column's median length.
                        double j2 = jEff < comp.Length ? jEff : comp.Length;
                        double effective = useStartAtRef ? j2 : (comp.Length - j2);
                        paramVals.Add(SurfaceUVCalculation.BisectionMethod(
                            comp.Surface, comp.PMin, comp.PMax, effective, comp.Length, comp.UseU));
                    }

                    // Replaces the face's curves with ones at the computed parameters, in its
                    // decided direction.
                    ReplaceIso(isoCurves, comp.Surface, perFixV[comp.Fi], paramVals, S);
                }

                // Advances by the median column length, not by any one face's length.
                pos += L;
            }
        }

        /// <summary>
        /// Picks the column's reference point: an end of a seam shared within the column,
        /// chosen relative to the seam with an adjacent column; else the midpoint of the
        /// seam with an adjacent column; else the column's own fixed-direction start.
        /// </summary>
        private void ComputeColumnReference(int ci, List<List<SurfaceStepover>> columns, Brep body,
            double chainTol, out Point3D refStart, out bool farMode)
        {
            // farMode becomes true only in the case below where the reference is the midpoint of
            // the seam with the next column.
            farMode = false;
            Point3D bVertex = new Point3D();
            bool hasBVertex = false;
            bool columnsTouchingOnLowSide = false;

            // The seam with the previous column takes precedence; the next column is only tried
            // when no previous one borders this column.
            if (ci > 0 && TryColumnsBorderSeam(body, columns[ci], columns[ci - 1], chainTol,
                out var seamPrev))
            {
                bVertex = MidpointOfCurve(seamPrev);
                hasBVertex = true;
                columnsTouchingOnLowSide = true;
            }
            else if (ci < columns.Count - 1 && TryColumnsBorderSeam(body, columns[ci], columns[ci + 1], chainTol,
                out var seamNext))
            {
                bVertex = MidpointOfCurve(seamNext);
                hasBVertex = true;
                columnsTouchingOnLowSide = false;
            }

            ICurve joinedSeam;
            if (TryWithinColumnSeam(body, columns[ci], chainTol, out joinedSeam))
            {
                Point3D v0 = joinedSeam.StartPoint, v1 = joinedSeam.EndPoint;
                if (hasBVertex)
                {
                    double d0 = v0.DistanceTo(bVertex), d1 = v1.DistanceTo(bVertex);
                    // Example: bVertex from the previous column nearer v0 gives v0; coming from
                    // the next column, the end farther from it is taken instead.
                    bool useStartAtRef = columnsTouchingOnLowSide ? (d0 <= d1) : (d0 >= d1);
                    refStart = useStartAtRef ? v0 : v1;
                    return;
                }
                refStart = v0;
                return;
            }

            // Without a seam inside the column, faces measure from the border seam's midpoint,
            // toward it or, from the next column, away from it.
            if (hasBVertex)
            {
                refStart = bVertex;
                farMode = !columnsTouchingOnLowSide;
                return;
            }

            // Fallback for an isolated column: the first face's start at (PMin, QMid).
            var first = columns[ci][0];
            refStart = first.UseU
                ? first.Surface.PointAt(first.PMin, first.QMid)
                : first.Surface.PointAt(first.QMid, first.PMin);
        }

        /// <summary>
        /// Returns the first seam found between any face of one column and any face of the other.
        /// </summary>
        private bool TryColumnsBorderSeam(Brep body, List<SurfaceStepover> colA, List<SurfaceStepover> colB,
            double chainTol, out ICurve seam)
        {
            foreach (var a in colA)
                foreach (var b in colB)
                    if (TryGetSeamCurve(body, a.Fi, b.Fi, chainTol, out seam))
                        return true;
            seam = null;
            return false;
        }

        /// <summary>
        /// A single-face column has no pair and returns false.
        /// </summary>
        private bool TryWithinColumnSeam(Brep body, List<SurfaceStepover> col, double chainTol, out ICurve seam)
        {
            for (int i = 0; i < col.Count; i++)
                for (int j = i + 1; j < col.Count; j++)
                    if (TryGetSeamCurve(body, col[i].Fi, col[j].Fi, chainTol, out seam))
                        return true;
            seam = null;
            return false;
        }

        /// <summary>
        /// An even count averages the middle two: lengths 2, 4, 6 and 10 give 5.
        /// </summary>
        private static double MedianLength(List<SurfaceStepover> col)
        {
            var sorted = col.Select(c => c.Length).OrderBy(x => x).ToList();
            int n = sorted.Count;
            if (n == 0) return 0.0;
            return n % 2 == 1 ? sorted[n / 2] : (sorted[n / 2 - 1] + sorted[n / 2]) * 0.5;
        }

        /// <summary>
        /// Curves in ascending parameter order, or an empty list when the surface has none.
        /// </summary>
        private static List<ICurve> IsoCurveList(ConcurrentDictionary<Surface, Dictionary<double, ICurve>> isoCurves, Surface s)
        {
            if (!isoCurves.TryGetValue(s, out var dic) || dic.Count <= 0)
                return new List<ICurve>();
            return dic.OrderBy(kv => kv.Key).Select(kv => kv.Value).ToList();
        }

        /// <summary>
        /// An empty parameter list leaves the face's curves as they were; if the recomputation
        /// returns no entry for the surface, the old curves also remain.
        /// </summary>
        private void ReplaceIso(ConcurrentDictionary<Surface, Dictionary<double, ICurve>> isoCurves, Surface s,
            bool fixV, List<double> paramVals, double S)
        {
            if (paramVals.Count == 0) return;
            var recompute = new Dictionary<Surface, List<double>> { [s] = paramVals };
            var result = SurfaceUVCalculation.ComputeUVIsoCurves(
                new List<Surface> { s }, S, OffsetOptions.OffsetCount, fixV, InvertOffsetUVRange,
                true, recompute);
            // The whole entry is replaced, so curves at the previous stepover positions are
            // dropped.
            if (result.TryGetValue(s, out var dic))
                isoCurves[s] = dic;
        }

        /// <summary>
        /// How well the surface's pass direction at the seam midpoint is aligned with the seam.
        /// 1 = passes run along the seam, 0 = perfectly orthogonal.
        /// </summary>
        private double PassSeamAlignment(Surface s, bool fixV, ICurve seam)
        {
            Point3D m = MidpointOfCurve(seam);
            s.ClosestPointTo(m, out double u, out double v);
            // The finite-difference step is a thousandth of the domain, at least 1e-7, and is
            // taken backwards when stepping forwards would leave the domain.
            double du = Math.Max((s.DomainU.t1 - s.DomainU.t0) * 1e-3, 1e-7);
            double dv = Math.Max((s.DomainV.t1 - s.DomainV.t0) * 1e-3, 1e-7);
            Point3D o = s.PointAt(u, v);
            // fixV steps in U, so with fixV the pass direction measured is the surface's U
            // direction at the seam midpoint.
            Point3D p = fixV
                ? s.PointAt(u + (u + du <= s.DomainU.t1 ? du : -du), v)
                : s.PointAt(u, v + (v + dv <= s.DomainV.t1 ? dv : -dv));
            var pass = new double[] { p.X - o.X, p.Y - o.Y, p.Z - o.Z };
            double len = Math.Sqrt(pass[0] * pass[0] + pass[1] * pass[1] + pass[2] * pass[2]);
            if (len < 1e-12) return 0.0;
            pass[0] /= len; pass[1] /= len; pass[2] /= len;
            return AbsDot(pass, ChordDir(seam));
        }

        /// <summary>
        /// Called per piece; without a shared provider each call builds a new surface-based
        /// provider.
        /// </summary>
        private IToolpathNormalProvider ProviderFor(Surface surface)
        {
            return m_NormalProvider ?? new ParametricSurfaceToolpathNormalProvider(surface, null, 0.0);
        }

        private Layer BuildCombinedSurfaceLayer(List<int> unitFaceIdx, Brep body,
            List<Surface> orderedSurfaces, int unitIndex,
            ConcurrentDictionary<Surface, Dictionary<double, ICurve>> isoCurves,
            ConcurrentDictionary<Surface, List<ICurve>> boundaryCurves,
            double tol, Frame identityFrame)
        {
            // Units use the larger of CombineProximityTolerance and the chord tolerance to decide
            // when curve ends meet.
            var layer = new Layer("Combined ", unitIndex, Project);
            double chainTol = Math.Max(CombineProximityTolerance, tol);

            var groupOrder = OrderGroupSurfaces(body, unitFaceIdx, chainTol);
            // Curves are cloned because AttachCurve reverses curves in place; without the clone
            // the shared iso-curve entries would be altered. Curves whose clone is not an ICurve
            // are dropped.
            var isoByFace = new Dictionary<int, List<ICurve>>();
            foreach (int fi in groupOrder)
            {
                var surf = orderedSurfaces[fi];
                isoByFace[fi] = isoCurves.TryGetValue(surf, out var dic) && dic.Count > 0
                    ? dic.OrderBy(kv => kv.Key).Select(kv => ((ICloneable)kv.Value).Clone() as ICurve).Where(c => c != null).ToList()
                    : new List<ICurve>();
            }

            // One seam where curves run along it switches the whole unit to side-by-side passes;
            // otherwise curves are chained across seams.
            var passes = DetectParallelToEdge(body, groupOrder, isoByFace, chainTol)
                ? BuildParallelToEdgePasses(groupOrder, isoByFace, orderedSurfaces)
                : BuildAcrossEdgePasses(groupOrder, isoByFace, orderedSurfaces, chainTol);

            GetCornerOrientation(out bool reverseOrder, out bool reverseAlong);
            // Reversal happens before skipping, so skip-first removes the first pass in machining
            // order.
            if (reverseOrder)
                passes.Reverse();

            // Example: with five passes and both skip flags on, three passes remain.
            if (passes.Count > 0 && OffsetOptions.SkipFirstPath)
                passes.RemoveAt(0);

            if (passes.Count > 0 && OffsetOptions.SkipLastPath)
                passes.RemoveAt(passes.Count - 1);

            EmitPasses(layer, passes, unitIndex, identityFrame, tol, reverseAlong);

            // Boundaries go in strip order after the passes, or ahead of them with BoundaryFirst.
            foreach (int fi in groupOrder)
            {
                if (boundaryCurves.TryGetValue(orderedSurfaces[fi], out var bcList))
                    AppendBoundaries(layer, bcList, ProviderFor(orderedSurfaces[fi]), tol);
            }

            return layer;
        }

        /// <summary>
        /// The first face's curves start one pass each; every later face extends existing passes,
        /// and any curve left over starts a new pass.
        /// </summary>
        private List<MachiningPass> BuildAcrossEdgePasses(List<int> strip, Dictionary<int, List<ICurve>> isoByFace,
            List<Surface> orderedSurfaces, double chainTol)
        {
            var passes = new List<MachiningPass>();
            bool firstFace = true;
            foreach (int fi in strip)
            {
                var curves = isoByFace[fi];
                var surf = orderedSurfaces[fi];
                var used = new bool[curves.Count];

                // The first face in the strip seeds the passes in parameter order, giving pass
                // index i to curve i.
                if (firstFace)
                {
                    for (int i = 0; i < curves.Count; i++)
                    {
                        var mp = new MachiningPass();
                        mp.Add(curves[i], surf);
                        passes.Add(mp);
                        used[i] = true;
                    }

                    firstFace = false;
                    continue;
                }

                // Each existing pass takes at most one curve from this face, and each curve
                // attaches to at most one pass.
                for (int pi = 0; pi < passes.Count; pi++)
                {
                    int bestCurve = -1, bestMode = 0;
                    // The curve with the same index is tried first, with a gap of up to and
                    // including chainTol, which keeps passes paired by order when several curves
                    // are equally close.
                    if (pi < curves.Count && !used[pi] &&
                        BestAttachment(passes[pi], curves[pi], out int sameIdxMode) <= chainTol)
                    {
                        bestCurve = pi; bestMode = sameIdxMode;
                    }

                    // Otherwise the nearest unused curve strictly inside chainTol wins: e.g. a
                    // tail at (10, 0, 0) and a curve starting at (10.2, 0, 0) with tolerance 1
                    // attach with mode 1.
                    if (bestCurve < 0)
                    {
                        double best = chainTol;
                        for (int ci = 0; ci < curves.Count; ci++)
                        {
                            if (used[ci]) continue;
                            double d = BestAttachment(passes[pi], curves[ci], out int mode);
                            if (d < best)
                            {
                                best = d; bestCurve = ci; bestMode = mode;
                            }
                        }
                    }

                    if (bestCurve >= 0)
                    {
                        AttachCurve(passes[pi], curves[bestCurve], surf, bestMode);
                        used[bestCurve] = true;
                    }
                }

                // Curves with no pass to attach to start new passes, so nothing on the face is
                // lost.
                for (int ci = 0; ci < curves.Count; ci++)
                {
                    if (used[ci]) continue;
                    var mp = new MachiningPass();
                    mp.Add(curves[ci], surf);
                    passes.Add(mp);
                    used[ci] = true;
                }
            }

            return passes;
        }

        /// <summary>
        /// Direction from start to end point, ignoring the curve's shape in between.
        /// </summary>
        private static double[] ChordDir(ICurve c)
        {
            Point3D a = c.StartPoint, b = c.EndPoint;
            double dx = b.X - a.X, dy = b.Y - a.Y, dz = b.Z - a.Z;
            double len = Math.Sqrt(dx * dx + dy * dy + dz * dz);
            // A closed curve has zero chord; dividing by 1 yields a zero vector, so its alignment
            // with anything is 0.
            if (len < 1e-12) len = 1.0;
            return new double[] { dx / len, dy / len, dz / len };
        }

        private static double AbsDot(double[] a, double[] b)
            => Math.Abs(a[0] * b[0] + a[1] * b[1] + a[2] * b[2]);

        /// <summary>
        /// Modes: 1 = curve start at the pass tail, 2 = curve end at the tail, 3 = curve end at the
        /// pass head, 4 = curve start at the head.
        /// </summary>
        private double BestAttachment(MachiningPass pass, ICurve curve, out int mode)
        {
            Point3D cs = curve.StartPoint, ce = curve.EndPoint;
            double dT = pass.TailPoint.DistanceTo(cs);
            double dTr = pass.TailPoint.DistanceTo(ce);
            double dH = pass.HeadPoint.DistanceTo(ce);
            double dHr = pass.HeadPoint.DistanceTo(cs);
            // Strict comparisons make ties go to the lower mode, so appending at the tail is
            // preferred.
            double best = dT; mode = 1;
            if (dTr < best) { best = dTr; mode = 2; }
            if (dH < best) { best = dH; mode = 3; }
            if (dHr < best) { best = dHr; mode = 4; }
            return best;
        }

        /// <summary>
        /// Modes 2 and 4 reverse the curve in place so that it meets the pass end-to-start.
        /// </summary>
        private void AttachCurve(MachiningPass pass, ICurve curve, Surface surf, int mode)
        {
            switch (mode)
            {
                case 1: pass.Add(curve, surf); break;
                case 2: curve.Reverse(); pass.Add(curve, surf); break;
                case 3: pass.AddFront(curve, surf); break;
                case 4: curve.Reverse(); pass.AddFront(curve, surf); break;
            }
        }

        /// <summary>
        /// Curves running along seams are not chained; each is its own pass, and near-duplicates
        /// along shared seams are removed before the passes are ordered by position.
        /// </summary>
        private List<MachiningPass> BuildParallelToEdgePasses(List<int> strip, Dictionary<int, List<ICurve>> isoByFace,
            List<Surface> orderedSurfaces)
        {
            var passes = new List<MachiningPass>();

            foreach (int fi in strip)
                foreach (var c in isoByFace[fi])
                {
                    var mp = new MachiningPass();
                    mp.Add(c, orderedSurfaces[fi]);
                    passes.Add(mp);
                }

            // The spacing sets how close two curves must be to count as one: 0.4 times the
            // spacing, kept within [0.1, 0.5]; a spacing of 2 gives 0.5, a spacing of 0.5 gives
            // 0.2.
            double lineSpacing = EstimateIsoSpacing(isoByFace, strip);
            double dupTol = Math.Min(0.5, Math.Max(0.1, 0.4 * lineSpacing));
            passes = RemoveOverlappingPasses(passes, dupTol);
            return OrderPassesSpatially(passes);
        }

        /// <summary>
        /// Median distance between the midpoints of neighbouring curves on each face; with no
        /// neighbours anywhere it assumes 1.0.
        /// </summary>
        private double EstimateIsoSpacing(Dictionary<int, List<ICurve>> isoByFace, List<int> strip)
        {
            var gaps = new List<double>();
            foreach (int fi in strip)
            {
                var curves = isoByFace[fi];
                for (int i = 1; i < curves.Count; i++)
                    gaps.Add(MidpointOfCurve(curves[i - 1]).DistanceTo(MidpointOfCurve(curves[i])));
            }

            if (gaps.Count == 0) return 1.0;
            gaps.Sort();
            // For an even count this takes the upper of the two middle gaps; the 1e-3 floor keeps
            // the tolerance from collapsing.
            return Math.Max(1e-3, gaps[gaps.Count / 2]);
        }

        /// <summary>
        /// The first pass of a coinciding pair is kept, so earlier faces in the strip win.
        /// </summary>
        private List<MachiningPass> RemoveOverlappingPasses(List<MachiningPass> passes, double tol)
        {
            var kept = new List<MachiningPass>();
            var keptMid = new List<Point3D>();
            foreach (var p in passes)
            {
                if (p.Pieces.Count == 0) continue;
                var c = p.Pieces[0].Curve;
                var cMid = MidpointOfCurve(c);
                bool dup = false;
                for (int i = 0; i < kept.Count; i++)
                {
                    // The cheap midpoint check rules out most pairs before the sampled coincidence
                    // test.
                    if (keptMid[i].DistanceTo(cMid) > tol) continue;
                    if (CurvesCoincide(c, kept[i].Pieces[0].Curve, tol)) { dup = true; break; }
                }

                if (!dup) { kept.Add(p); keptMid.Add(cMid); }
            }

            return kept;
        }

        /// <summary>
        /// Both curves must lie on each other, so a short curve on part of a longer one does not
        /// count as a duplicate.
        /// </summary>
        private bool CurvesCoincide(ICurve a, ICurve b, double tol)
        {
            return CurveLiesOnEdge(a, b, tol) && CurveLiesOnEdge(b, a, tol);
        }

        /// <summary>
        /// Midpoint in parameter, which need not be the arc-length midpoint.
        /// </summary>
        private static Point3D MidpointOfCurve(ICurve c)
        {
            var dom = c.Domain;
            return c.PointAt((dom.t0 + dom.t1) * 0.5);
        }

        /// <summary>
        /// Greedy nearest-neighbour ordering by pass midpoint, taken here as the average of head
        /// and tail points, which for closed passes is their shared end.
        /// </summary>
        private List<MachiningPass> OrderPassesSpatially(List<MachiningPass> passes)
        {
            // With two or fewer passes any order is already a chain.
            if (passes.Count <= 2) return passes;

            Func<MachiningPass, Point3D> Mid = (mp) =>
                new Point3D((mp.HeadPoint.X + mp.TailPoint.X) * 0.5, (mp.HeadPoint.Y + mp.TailPoint.Y) * 0.5,
                    (mp.HeadPoint.Z + mp.TailPoint.Z) * 0.5);

            double sx = 0, sy = 0, sz = 0;
            foreach (var mp in passes)
            {
                var m = Mid(mp);
                sx += m.X; sy += m.Y; sz += m.Z;
            }

            var centroid = new Point3D(sx / passes.Count, sy / passes.Count, sz / passes.Count);

            var remaining = new List<MachiningPass>(passes);
            // Starting from the pass farthest from the centroid begins at one edge of the set
            // rather than in the middle.
            MachiningPass startPass = remaining[0];
            double maxDist = -1;
            foreach (var mp in remaining)
            {
                double d = Mid(mp).DistanceTo(centroid);
                if (d > maxDist) { maxDist = d; startPass = mp; }
            }

            var result = new List<MachiningPass>();
            var current = startPass;
            result.Add(current);
            remaining.Remove(current);

            // Each step scans all remaining passes, so ordering takes quadratic time in the pass
            // count.
            while (remaining.Count > 0)
            {
                var currentMid = Mid(current);
                MachiningPass next = remaining[0];
                double minDist = double.MaxValue;
                foreach (var mp in remaining)
                {
                    double d = Mid(mp).DistanceTo(currentMid);
                    if (d < minDist) { minDist = d; next = mp; }
                }

                result.Add(next);
                remaining.Remove(next);
                current = next;
            }

            return result;
        }

        /// <summary>
        /// Orders faces along their seam adjacency: from an end face (one neighbour) it follows the
        /// first unvisited neighbour; faces off that walk, such as other branches, are appended in
        /// input order.
        /// </summary>
        private List<int> OrderGroupSurfaces(Brep body, List<int> faceIdx, double seamTol)
        {
            var adj = new Dictionary<int, List<int>>();
            foreach (int fi in faceIdx) adj[fi] = new List<int>();
            for (int ai = 0; ai < faceIdx.Count; ai++)
                for (int bi = ai + 1; bi < faceIdx.Count; bi++)
                {
                    int a = faceIdx[ai], b = faceIdx[bi];
                    if (TryGetSeamCurve(body, a, b, seamTol, out var seam))
                    {
                        adj[a].Add(b);
                        adj[b].Add(a);
                    }
                }

            // Expects a non-empty list, which every caller here provides; with no end face, as in
            // a closed ring, the first face starts the walk.
            int start = faceIdx[0];
            foreach (int fi in faceIdx)
            {
                if (adj[fi].Count == 1) { start = fi; break; }
            }

            var ordered = new List<int>();
            var visited = new HashSet<int>();
            int cursor = start;
            // Example: 3 with neighbour 5, 5 with neighbours 3 and 7, 7 with neighbour 5 gives 3,
            // 5, 7.
            while (cursor != -1 && !visited.Contains(cursor))
            {
                ordered.Add(cursor);
                visited.Add(cursor);
                int next = -1;
                foreach (int nb in adj[cursor])
                    if (!visited.Contains(nb)) { next = nb; break; }
                cursor = next;
            }

            foreach (int fi in faceIdx)
                if (!visited.Contains(fi)) ordered.Add(fi);

            return ordered;
        }

        /// <summary>
        /// Only the first seam curve is used, even when faces share several edges.
        /// </summary>
        private bool TryGetSeamCurve(Brep body, int faceA, int faceB, double tol, out ICurve seam)
        {
            var all = GetSeamCurves(body, faceA, faceB, tol);
            seam = all.Count > 0 ? all[0] : null;
            return seam != null;
        }

        /// <summary>
        /// Shared topological edges come first; only when there are none are the faces' edges
        /// compared geometrically within tol.
        /// </summary>
        private List<ICurve> GetSeamCurves(Brep body, int faceA, int faceB, double tol)
        {
            var result = new List<ICurve>();
            foreach (int ei in BRepUtil.GetSharedEdges(body, faceA, faceB))
            {
                var curve = body.Edges[ei].Curve;
                if (curve != null)
                    result.Add(curve);
            }

            // Returning here skips the costly pairwise edge comparison whenever the topology
            // already links the faces.
            if (result.Count > 0)
                return result;

            // Each edge of face A is added at most once, on the first edge of B it coincides with.
            var edgesA = BRepUtil.GetUsedEdges(body, faceA, true, true);
            var edgesB = BRepUtil.GetUsedEdges(body, faceB, true, true);
            foreach (int ea in edgesA)
            {
                var curveA = body.Edges[ea].Curve;
                if (curveA == null) continue;
                foreach (int eb in edgesB)
                {
                    var curveB = body.Edges[eb].Curve;
                    if (curveB == null) continue;
                    if (EdgesCoincide(curveA, curveB, tol))
                    {
                        result.Add(curveA);
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Either direction suffices, so an edge lying along part of a longer edge still counts as
        /// a seam.
        /// </summary>
        private bool EdgesCoincide(ICurve a, ICurve b, double tol)
        {
            return CurveLiesOnEdge(a, b, tol) || CurveLiesOnEdge(b, a, tol);
        }

        /// <summary>
        /// Checks each consecutive pair in the strip; a single-face unit has no pair and returns
        /// false.
        /// </summary>
        private bool DetectParallelToEdge(Brep body, List<int> strip, Dictionary<int, List<ICurve>> isoByFace, double seamTol)
        {
            for (int k = 0; k + 1 < strip.Count; k++)
            {
                if (!TryGetSeamCurve(body, strip[k], strip[k + 1], seamTol, out var seam))
                    continue;
                var seamDir = ChordDir(seam);
                double alignment = Math.Max(
                    MedianIsoSeamAlignment(isoByFace[strip[k]], seamDir),
                    MedianIsoSeamAlignment(isoByFace[strip[k + 1]], seamDir));
                // The threshold 0.6 is on the absolute cosine, i.e. curves within about 53 degrees
                // of the seam direction.
                if (alignment >= 0.6) return true;
            }

            return false;
        }

        /// <summary>
        /// Samples at most three curves: first, middle and last, without repeats.
        /// </summary>
        private double MedianIsoSeamAlignment(List<ICurve> isos, double[] seamDir)
        {
            if (isos.Count == 0) return 0.0;
            // With two curves the indices reduce to 0 and 1, and the median below picks the larger
            // of the two alignments.
            var sampleIdx = new[] { 0, isos.Count / 2, isos.Count - 1 }.Distinct().ToList();
            var aligns = new List<double>();
            foreach (int i in sampleIdx)
                aligns.Add(AbsDot(ChordDir(isos[i]), seamDir));
            aligns.Sort();
            return aligns[aligns.Count / 2];
        }

        /// <summary>
        /// Samples five points at parameter fractions of c; every one must lie within tol of its
        /// closest point on the other curve.
        /// </summary>
        private bool CurveLiesOnEdge(ICurve c, ICurve edge, double tol)
        {
            var dom = c.Domain;
            double[] fracs = { 0.0, 0.25, 0.50, 0.75, 1.0 };
            foreach (var f in fracs)
            {
                double t = dom.t0 + (dom.t1 - dom.t0) * f;
                Point3D p = c.PointAt(t);
                edge.ClosestPointTo(p, out double te);
                Point3D pe = edge.PointAt(te);
                if (p.DistanceTo(pe) > tol) return false;
            }

            return true;
        }

        /// <summary>
        /// Sets the shared provider that ProviderFor and the boundaries read; it must be rebuilt
        /// after NormalProviderType or the axis changes.
        /// </summary>
        public void BuildNormalProvider()
        {
            switch (NormalProviderType)
            {
                // Both types leave the provider null, so normals come from each piece's own
                // surface.
                case NormalProviderType.MoveNormals:
                case NormalProviderType.SurfaceNormals:
                    m_NormalProvider = null;
                    break;
                // Needs ReferenceGeometryAxis to be set; the cylinder axis runs through the origin
                // along its direction.
                case NormalProviderType.Cylinder:
                    m_NormalProvider = new CylinderNormalProvider(
                        new Frame(Point3D.Origin, ReferenceGeometryAxis.AxisVector), 0.1);
                    break;
                // Other types use a fixed-axis provider in the part's global frame.
                default:
                    m_NormalProvider = new StaticAxisNormalProvider(Part.GlobalFrame, NormalProviderType);
                    break;
            }
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            XElement elmt = base.ConvertToXElement(ctx);
            WritePropertiesToXElement(elmt, ctx);
            return elmt;
        }

        /// <summary>
        /// Attributes missing from the element keep the current value, except SideAngle and
        /// AdvancingAngle, which reset to 0, and NormalProviderType, which resets to MoveNormals.
        /// </summary>
        public override void ReadPropertiesFromXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            base.ReadPropertiesFromXElement(elmt, ctx);
            var techElmnt = elmt.Element("TechnologySettings");
            // Settings must exist before ContourFeed is read, so the feed attribute is stored in
            // TechnologySettings.FeedRate.
            TechnologySettings = techElmnt != null
                ? new TechnologySettings(techElmnt, ctx)
                : TechnologySettings.CreateForNewOperation(Project, Name + " technology");
            TechnologySettings.Project = Project;
            // The default is the settings' own feed, so a missing attribute keeps it unchanged.
            ContourFeed = elmt.DoubleAttribute("ContourFeed", ContourFeed);
            LeadInFeed = elmt.DoubleAttribute("LeadInFeed", LeadInFeed);
            LeadOutFeed = elmt.DoubleAttribute("LeadOutFeed", LeadOutFeed);
            ReverseToolpathOrder = elmt.BoolAttribute("ReverseToolpathOrder", ReverseToolpathOrder);
            GloballyUniformAngles = elmt.BoolAttribute("GloballyUniformAngles", GloballyUniformAngles);
            OffsetOptions = new ConstantOffsetSettings(elmt.Element("OffsetOptions"), ctx);
            NormalProviderType = elmt.EnumAttribute("NormalProviderType", NormalProviderType.MoveNormals);
            OverallSortingMode = elmt.EnumAttribute("OverallSortingMode", OverallSortingMode);
            SideAngle = elmt.DoubleAttribute("SideAngle", 0.0);
            AdvancingAngle = elmt.DoubleAttribute("AdvancingAngle", 0.0);
            AlongU = elmt.BoolAttribute("AlongU", AlongU);
            InvertOffsetUVRange = elmt.BoolAttribute("InvertOffsetUVRange", InvertOffsetUVRange);
            StartCorner = elmt.EnumAttribute("StartCorner", StartCorner);
            ConstantStepover = elmt.BoolAttribute("ConstantStepover", ConstantStepover);
            CombineSimilarSurfaces = elmt.BoolAttribute("CombineSimilarSurfaces", CombineSimilarSurfaces);
            CombineProximityTolerance =
                elmt.DoubleAttribute("CombineProximityTolerance", CombineProximityTolerance);
            TryUnifyUV = elmt.BoolAttribute("TryUnifyUV", TryUnifyUV);
            LayerCount = elmt.IntAttribute("LayerCount", LayerCount);
            LayerHeight = elmt.DoubleAttribute("LayerHeight", LayerHeight);
        }

        /// <summary>
        /// ContourFeed is written as an attribute even when it also lives in TechnologySettings; on
        /// reading, the attribute overrides the settings' feed.
        /// </summary>
        public override void WritePropertiesToXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            base.WritePropertiesToXElement(elmt, ctx);
            if (TechnologySettings != null)
                elmt.Add(TechnologySettings.ToXElement("TechnologySettings", ctx));
            elmt.Add(OffsetOptions.ToXElement("OffsetOptions", ctx));
            elmt.SetAttributeValue("NormalProviderType", NormalProviderType);
            // The axis is written only with a context, so without one it is absent from the XML.
            if (ReferenceGeometryAxis != null && ctx != null)
            {
                elmt.Add(ReferenceGeometryAxis.ConvertToXElement("ReferenceGeometryAxis", ctx));
            }

            elmt.SetAttributeValue("ContourFeed", ContourFeed);
            elmt.SetAttributeValue("LeadInFeed", LeadInFeed);
            elmt.SetAttributeValue("LeadOutFeed", LeadOutFeed);
            elmt.SetAttributeValue("GloballyUniformAngles", GloballyUniformAngles);
            elmt.SetAttributeValue("ReverseToolpathOrder", ReverseToolpathOrder);
            elmt.SetAttributeValue("OverallSortingMode", OverallSortingMode);
            elmt.SetAttributeValue("AdvancingAngle", AdvancingAngle);
            elmt.SetAttributeValue("SideAngle", SideAngle);
            elmt.SetAttributeValue("AlongU", AlongU);
            elmt.SetAttributeValue("InvertOffsetUVRange", InvertOffsetUVRange);
            elmt.SetAttributeValue("StartCorner", StartCorner);
            elmt.SetAttributeValue("ConstantStepover", ConstantStepover);
            elmt.SetAttributeValue("CombineSimilarSurfaces", CombineSimilarSurfaces);
            elmt.SetAttributeValue("CombineProximityTolerance", CombineProximityTolerance);
            elmt.SetAttributeValue("TryUnifyUV", TryUnifyUV);
            elmt.SetAttributeValue("LayerCount", LayerCount);
            elmt.SetAttributeValue("LayerHeight", LayerHeight);
        }

        /// <summary>
        /// Keeps the reference axis pointing at the replacement part's geometry as well.
        /// </summary>
        public override void HandlePartReplacement(PartReplacement replacement)
        {
            base.HandlePartReplacement(replacement);
            ReferenceGeometryAxis?.HandlePartReplacement(replacement);
        }

        /// <summary>
        /// A stretch of a pass on one face; the surface is kept so normals can be taken from that
        /// face.
        /// </summary>
        private class PassPiece
        {
            public ICurve Curve;
            public Surface Surface;

            public PassPiece(ICurve curve, Surface surface)
            {
                Curve = curve;
                Surface = surface;
            }
        }

        /// <summary>
        /// A chain of pieces across faces; HeadPoint is always the start of the first piece and
        /// TailPoint the end of the last, which BestAttachment reads.
        /// </summary>
        private class MachiningPass
        {
            public List<PassPiece> Pieces = new List<PassPiece>();
            public Point3D HeadPoint;
            public Point3D TailPoint;

            /// <summary>
            /// Appends at the tail; the head is set only for the first piece.
            /// </summary>
            public void Add(ICurve curve, Surface surface)
            {
                Pieces.Add(new PassPiece(curve, surface));
                TailPoint = curve.EndPoint;
                if (Pieces.Count == 1) HeadPoint = curve.StartPoint;
            }

            /// <summary>
            /// Prepends at the head; the tail is set only when this is the first piece.
            /// </summary>
            public void AddFront(ICurve curve, Surface surface)
            {
                Pieces.Insert(0, new PassPiece(curve, surface));
                HeadPoint = curve.StartPoint;
                if (Pieces.Count == 1) TailPoint = curve.EndPoint;
            }
        }
    }
}
