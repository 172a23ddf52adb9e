/*
 * Trims a list of CAM moves against a mesh or Brep body: moves are cut where the body's winding
 * number, sampled along them, crosses BoundaryThreshold, and the resulting runs are kept or
 * dropped by the side they lie on. Trim first calls PrepareData, which tessellates a Brep and
 * builds the g3 mesh, its AABB tree, the winding-number and comparison delegates and a coarse
 * voxel grid of side flags; these are cached until the Body, BoundaryThreshold or MinCellSize
 * setters clear them. FindIntersections then checks the moves in parallel, skipping those whose
 * nearby cells all agree, and samples the rest, bisecting between samples whose sides differ while
 * passing over samples closer to the mesh than half PipeDiameter. Points are compared in the
 * parent part's frame when ApplyParentFrame is set, otherwise in each move's own frame. The
 * settings round-trip through ToXElement and the XML constructor.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Xml.Linq;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using g3;
using Entity = devDept.Eyeshot.Entities.Entity;

// Fast Winding Number Solids (G.Barill et al.) support:
// https://github.com/gradientspace/geometry3Sharp/blob/master/geometry3Sharp/math/FastWindingNumber.cd

#pragma warning disable IDE1006

namespace MiteVex.LaserTools.CAM.Toolpath
{
    public partial class ToolpathTrimByMesh : IToolpathTrim, ITrimShapesGenerator
    {
        /// <summary>
        /// The trim body as assigned; m_Mesh holds the Eyeshot mesh that is actually sampled,
        /// either this body itself or its tessellation.
        /// </summary>
        private Entity m_Body;
        private Mesh m_Mesh;
        /// <summary>
        /// Part frame transforms, read again from MeshParent on every PrepareData call.
        /// </summary>
        private Transformation m_Transform;
        private Transformation m_InvTransform;
        /// <summary>
        /// g3 copy of m_Mesh and its AABB tree; the tree answers both the winding-number queries
        /// and the nearest-triangle contact check.
        /// </summary>
        private DMesh3 m_ConvMesh;
        private DMeshAABBTree3 m_MeshTree;
        /// <summary>
        /// One flag per cell telling whether the comparison holds at the cell centre; m_Indexer
        /// maps sampling-space points to its cells and is set together with it.
        /// </summary>
        private Bitmap3 m_VoxelGrid;
        private ShiftGridIndexer3? m_Indexer;
        private bool m_PositiveSide;
        /// <summary>
        /// Chosen in PrepareData; both are null on a fresh instance until then.
        /// </summary>
        private Func<Vector3d, double> m_WindingNumberFunc;
        private Func<double, bool> m_ComparisonFunc;
        /// <summary>
        /// Lower bound on the voxel cell size; otherwise the mesh's longest side is divided into
        /// s_VoxelCells - 1 cells.
        /// </summary>
        private double m_MinCellSize = 0.1;
        /// <summary>
        /// Winding-number cutoff: a point is on the compared side when its winding number is
        /// strictly below this value.
        /// </summary>
        private double m_BoundaryThreshold = -0.1;
        /// <summary>
        /// The default 0.2 gives a contact radius of 0.1, i.e. a squared radius of 0.01 in the
        /// nearest-triangle test.
        /// </summary>
        private double m_PipeDiameter = 0.2;

        /// <summary>
        /// The prepared mesh, tree, grid and delegates are assigned rather than rebuilt, so
        /// PrepareData on the copy reuses them unless a setter clears them.
        /// </summary>
        public ToolpathTrimByMesh(ToolpathTrimByMesh other)
        {
            MeshParent = other.MeshParent;
            ApplyParentFrame = other.ApplyParentFrame;
            m_Body = other.m_Body;
            m_Mesh = other.m_Mesh;
            m_Transform = other.m_Transform;
            m_ConvMesh = other.m_ConvMesh;
            m_MeshTree = other.m_MeshTree;
            m_VoxelGrid = other.m_VoxelGrid;
            m_Indexer = other.m_Indexer;
            Tolerance = other.Tolerance;
            m_MinCellSize = other.m_MinCellSize;
            m_BoundaryThreshold = other.m_BoundaryThreshold;
            m_PipeDiameter = other.m_PipeDiameter;
            m_PositiveSide = other.m_PositiveSide;
            m_ComparisonFunc = other.m_ComparisonFunc;
            m_WindingNumberFunc = other.m_WindingNumberFunc;
            VoxelMesh = other.VoxelMesh;
            DebugPointCloud = other.DebugPointCloud;
        }

        public ToolpathTrimByMesh(double tolerance, double minCellSize)
        {
            Tolerance = tolerance;
            // Tolerance is both the bisection stop length and the Brep tessellation tolerance,
            // which need a positive value.
            if (tolerance <= 0.0) {
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance has to be greater than zero.");
            }
            // Goes through the setter, which clears the grid only when the value differs from the
            // 0.1 default by more than 1e-6.
            MinCellSize = minCellSize;
        }

        public ToolpathTrimByMesh(XElement elmt, CAMOperationSerializationContext ctx, CAMDefinitionSerializationContext camDefData)
        {
            Tolerance = elmt.Attribute("Tolerance").AsDouble();
            MinCellSize = elmt.Attribute("MinCellSize").AsDouble();
            PositiveSide = elmt.Attribute("PositiveSide").AsBool();
            BoundaryThreshold = elmt.Attribute("BoundaryThreshold").AsDouble();
            // PipeDiameter is optional and keeps its 0.2 default when the attribute is absent;
            // ApplyParentFrame defaults to false.
            var pipeDiameterAttr = elmt.Attribute("PipeDiameter");
            if (pipeDiameterAttr != null) {
                PipeDiameter = pipeDiameterAttr.AsDouble();
            }
            ApplyParentFrame = elmt.BoolAttribute("ApplyParentFrame", false);

            var featureID = elmt.Attribute("FeatureID").AsULong();
            var meshIndex = elmt.Attribute("MeshIndex").AsInt();
            // A body is resolved only for a positive feature ID and a non-negative mesh index, the
            // values ToXElement writes when parent and body were set; any failure during the
            // lookup leaves parent, body and transform null, and Trim then refuses to run.
            if (featureID > 0 && meshIndex >= 0) {
                try {
                    MeshParent = ctx.Features[featureID];
                    m_Transform = MeshParent.GlobalFrame.GetTransform();
                    Body = MeshParent.Entities.GetEntityByIndex(meshIndex);
                }
                catch {
                    MeshParent = null;
                    Body = null;
                    m_Transform = null;
                }
            }
        }

        /// <summary>
        /// If true, movement points are transformed to the parent part frame instead of the CAM stock frame.
        /// Use when the toolpath moves relative to the part (e.g. ProfileLift for lateral grinding).
        /// </summary>
        public bool ApplyParentFrame { get; set; }

        /// <summary>
        /// True once PrepareData has built the mesh, its g3 copy and the grid; setters that clear
        /// any of them make it false again.
        /// </summary>
        public bool DataPrepared
        {
            get
            {
                return m_Mesh != null && m_ConvMesh != null && m_VoxelGrid != null;
            }
        }

        public Entity Body
        {
            get
            {
                return m_Body;
            }
            set
            {
                // A new body drops the g3 mesh and the grid; a Mesh is sampled directly, a Brep
                // clears m_Mesh so PrepareData tessellates it, and any other entity type leaves
                // m_Mesh as it was. m_MeshTree is left, but PrepareData rebuilds it because
                // m_ConvMesh is null.
                if (value != m_Body) {
                    if (value is Mesh asMesh) {
                        m_Mesh = asMesh;
                    } else if (value is Brep) {
                        m_Mesh = null;
                    }
                    m_Body = value;
                    m_ConvMesh = null;
                    m_VoxelGrid = null;
                }
            }
        }

        public double BoundaryThreshold
        {
            get
            {
                return m_BoundaryThreshold;
            }
            set
            {
                // The grid stores comparison results against this threshold, so a change beyond
                // 1e-6 forces PrepareData to rebuild it.
                if (Math.Abs(m_BoundaryThreshold - value) > 1e-6) {
                    m_BoundaryThreshold = value;
                    m_VoxelGrid = null;
                }
            }
        }

        public PointCloud DebugPointCloud { get; private set; }

        public AFeature MeshParent { get; set; }

        public double MinCellSize
        {
            get
            {
                return m_MinCellSize;
            }
            set
            {
                // The grid's cell size is derived from this value, so a change beyond 1e-6 forces
                // a new grid.
                if (Math.Abs(m_MinCellSize - value) > 1e-6) {
                    m_MinCellSize = value;
                    m_VoxelGrid = null;
                }
            }
        }

        public bool PositiveSide
        {
            get
            {
                return m_PositiveSide;
            }
            set
            {
                // Nothing is cleared: the grid stores the comparison result, and the side is only
                // chosen when Trim filters the runs.
                if (m_PositiveSide != value) {
                    m_PositiveSide = value;
                }
            }
        }

        /// <summary>
        /// Diameter (at part-local scale) of a sphere around each grinding point that must not
        /// intersect the part mesh. Radius = PipeDiameter/2 is used for
        /// curve/mesh proximity checks during trimming. Set to 0 to disable.
        /// </summary>
        public double PipeDiameter
        {
            get { return m_PipeDiameter; }
            // Negative values are clamped to 0, which turns the contact check off.
            set { m_PipeDiameter = Math.Max(0.0, value); }
        }

        /// <summary>
        /// Either entry may be null, e.g. m_Mesh before a Brep has been tessellated.
        /// </summary>
        public List<object> TrimShapes => new List<object> { m_Mesh, m_Body };

        public Mesh VoxelMesh { get; private set; }

        /// <summary>
        /// Collects the split points of every Trim call in move-local coordinates; it is created on
        /// first use and not cleared here.
        /// </summary>
        public List<Point3D> DebugIntersectionPoints { get; private set; }

        /// <summary>
        /// False selects the exact winding number; true selects the tree's fast approximation.
        /// </summary>
        private static bool s_FastWindingNumber = false;

        /// <summary>
        /// Cells along the mesh's longest side, unless MinCellSize forces larger cells.
        /// </summary>
        private static int s_VoxelCells = 64;

        public double Tolerance { get; set; } = 0.01;

        public IToolpathTrim Copy()
        {
            return new ToolpathTrimByMesh(this);
        }

        public XElement ToXElement(string name, FeatureSerializationContext ctx)
        {
            var elmt = new XElement(name);
            elmt.SetAttributeValue("TypeName", typeof(ToolpathTrimByMesh).FullName);

            // Without a context the feature and mesh references are not written, only the numeric
            // settings.
            if (ctx != null) {
                // 0 and -1 mark a missing parent or body; the XML constructor skips the lookup for
                // these.
                elmt.SetAttributeValue("FeatureID", MeshParent != null ? ctx.Features[MeshParent] : 0);
                elmt.SetAttributeValue("MeshIndex", MeshParent != null && Body != null ? MeshParent.Entities.IndexOf(Body) : -1);
            }

            elmt.SetAttributeValue("Tolerance", Tolerance);
            elmt.SetAttributeValue("MinCellSize", MinCellSize);
            elmt.SetAttributeValue("PositiveSide", PositiveSide);
            elmt.SetAttributeValue("BoundaryThreshold", BoundaryThreshold);
            elmt.SetAttributeValue("PipeDiameter", PipeDiameter);
            elmt.SetAttributeValue("ApplyParentFrame", ApplyParentFrame);
            return elmt;
        }

        public void HandlePartReplacement(PartReplacement replacement)
        {
            // Moves the body to the replacement part: a Brep found in BodyMapping is taken over
            // directly, otherwise the entity at the same index in OwnedEntities is used if it is a
            // Mesh or Brep. An index past the new part's entities or an unusable entity detaches
            // both parent and body.
            if (replacement.OldPart == MeshParent) {
                var bodyIndex = MeshParent.Entities.OwnedEntities.IndexOf(Body);
                MeshParent = replacement.NewPart;
                if (bodyIndex < MeshParent.Entities.OwnedEntities.Count) {
                    if (Body is Brep b && replacement.BodyMapping.TryGetValue(b, out var newBody)) {
                        Body = newBody;
                    } else {
                        // An index of -1 means the old body was not among the old part's owned
                        // entities; unless BodyMapping covered it, this yields null and detaches.
                        var newEntity = bodyIndex >= 0 ? MeshParent.Entities.OwnedEntities[bodyIndex] : null;
                        if (newEntity is Mesh || newEntity is Brep) {
                            Body = newEntity;
                        } else {
                            MeshParent = null;
                            Body = null;
                        }
                    }
                } else {
                    MeshParent = null;
                    Body = null;
                }
            }
        }

        /// <summary>
        /// Returns runs of consecutive moves, split at winding-number crossings, that lie on the
        /// side chosen by PositiveSide; uncut moves are cloned.
        /// </summary>
        public List<List<ACAMMove>> Trim(List<ACAMMove> moves)
        {
            if (m_Body == null || MeshParent == null) {
                throw new InvalidOperationException("ToolpathTrimByMesh: Provide body and mesh parent before calling Trim()");
            }

            try {
                // Reuses whatever the setters have not cleared, and refreshes the part transforms
                // and delegates.
                PrepareData(false);
            }
            catch (Exception ex) {
                throw new Exception("Data preparation failed: " + ex.Message, ex);
            }

            var movesWithIntersections = FindIntersections(moves);
            List<List<ACAMMove>> result;
            if (movesWithIntersections.Count == 0) {
                // No crossings: all moves form one run, cloned so the result does not share the
                // input moves.
                result = new List<List<ACAMMove>> { moves.ConvertAll(m => m.Clone() as ACAMMove) };
            } else {
                result = new List<List<ACAMMove>>();
                var allIntersectionPoints = movesWithIntersections.SelectMany(kvp => kvp.Value).ToList();
                if (DebugIntersectionPoints == null) DebugIntersectionPoints = new List<Point3D>();
                DebugIntersectionPoints.AddRange(allIntersectionPoints);
                var sw = Stopwatch.StartNew();
                var tempList = new List<ACAMMove>();
                // Each split move ends the current run with its first piece, gives each inner
                // piece its own run and starts the next run with its last piece. Example: moves A,
                // B, C with B split into B1, B2, B3 give runs [A, B1], [B2], [B3, C].
                foreach (var move in moves) {
                    if (movesWithIntersections.TryGetValue(move, out var intersections)) {
                        // The split points are in the move's local space, as MeshLocalToMoveLocal
                        // produced them.
                        var intersectionMoves = ToolPathUtil.SplitMoveAt(move as LinearMove, intersections);
                        tempList.Add(intersectionMoves.First());
                        result.Add(tempList);
                        for (int i = 1; i < intersectionMoves.Count - 1; i++) {
                            result.Add(new List<ACAMMove> { intersectionMoves[i] });
                        }
                        tempList = new List<ACAMMove> { intersectionMoves.Last() };
                    } else {
                        tempList.Add(move.Clone() as ACAMMove);
                    }
                }
                if (tempList.Count > 0) {
                    result.Add(tempList);
                }
                sw.Stop();
            }

            // An empty input gives an empty list rather than one empty run.
            if (result.Count == 0 || result.Sum(l => l.Count) == 0) {
                return new List<List<ACAMMove>>();
            }

            var finalResult = new List<List<ACAMMove>>();
            foreach (var subList in result) {
                if (subList.Count == 0) {
                    continue;
                }
                // One sample decides a run's side: the midpoint of its middle move, e.g. index 1
                // of a three-move run or index 2 of a four-move run, since between crossings a run
                // is taken to lie on one side.
                var m = subList[subList.Count / 2];
                var p1 = m.GlobalStart;
                var p2 = m.GlobalEnd;
                var globalPoint = new Point3D((p1.X + p2.X) * 0.5, (p1.Y + p2.Y) * 0.5, (p1.Z + p2.Z) * 0.5);
                // The midpoint is built from global points and moved into the same sampling space
                // used when finding the crossings.
                double wn = m_WindingNumberFunc(ToSamplingSpace(m, globalPoint));

                // With PositiveSide true the runs below BoundaryThreshold are kept; with false,
                // those at or above it.
                if (m_ComparisonFunc(wn) != PositiveSide) {
                    continue;
                }
                else {
                    finalResult.Add(subList);
                }
            }
            return finalResult;
        }

        /// <summary>
        /// Finds the intersection between two points where the winding number crosses the boundary threshold.
        /// </summary>
        private Vector3d? FindIntersection(Vector3d left, Vector3d right, double leftWN, double rightWN)
        {
            // An endpoint already within 1e-4 of the threshold is itself the crossing.
            if (Math.Abs(leftWN - BoundaryThreshold) < 1e-4) {
                return left;
            }
            if (Math.Abs(rightWN - BoundaryThreshold) < 1e-4) {
                return right;
            }
            bool sideLeft = m_ComparisonFunc(leftWN);
            bool sideRight = m_ComparisonFunc(rightWN);
            // No side change between the two points means there is nothing to bisect.
            if (sideLeft == sideRight) {
                return null;
            }

            double dist = left.Distance(right);
            // If the points are already within Tolerance the loop does not run and the left point
            // is returned.
            Vector3d mid = new Vector3d(left);

            // Each pass halves the bracket; e.g. a bracket of 1.0 with Tolerance 0.01 takes 7
            // passes (down to 0.0078), and the last midpoint lies within half of the previous
            // bracket from the crossing.
            while (dist > Tolerance) {
                mid = Vector3d.Lerp(left, right, 0.5);
                double wn = m_WindingNumberFunc(mid);
                if (Math.Abs(wn - BoundaryThreshold) < 1e-4) {
                    return mid;
                }
                // The midpoint replaces the end on its own side, so the two ends always stay on
                // opposite sides.
                if (m_ComparisonFunc(wn) == sideLeft) {
                    left = mid;
                } else {
                    right = mid;
                }
                dist *= 0.5;
            }

            return mid;
        }

        /// <summary>
        /// Determines which side of the part a sample point belongs to, distinguishing the
        /// winding-number side from "part contact" (closer to the mesh surface than the
        /// grinding-pipe radius). Returns -1 for part contact, 1 if the comparison holds, 0 otherwise.
        /// </summary>
        private int ClassifyDecisiveSide(Vector3d v, double wn, double pipeRadiusSqr)
        {
            // A zero radius skips the tree query, so only the winding-number side is returned.
            if (pipeRadiusSqr > 0.0) {
                // Part-contact check: nearest mesh triangle distance² &lt;= pipeRadius².
                m_MeshTree.FindNearestTriangle(v, out double distSqr, double.MaxValue);
                if (distSqr <= pipeRadiusSqr) {
                    return -1;
                }
            }

            return m_ComparisonFunc(wn) ? 1 : 0;
        }

        /// <summary>
        /// Transform a move's globally-stored points into the mesh's (ParentFrame) local space,
        /// so the winding-number comparison is coordinate-consistent with the mesh geometry.
        /// Falls back to the move's own frame when ApplyParentFrame == false.
        /// </summary>
        private Vector3d ToSamplingSpace(ACAMMove m, Point3D worldPoint)
        {
            var p = ApplyParentFrame && MeshParent != null ? MeshParent.GlobalFrame.ToLocalPoint(worldPoint) : m.GlobalFrame.ToLocalPoint(worldPoint);
            return new Vector3d(p.X, p.Y, p.Z);
        }

        /// <summary>
        /// Convert a ToolpathTrim-found mesh-local intersection point back into the move's own
        /// local space, for downstream callers that expect a move-local intersection point
        /// (e.g. ToolPathUtil.SplitMoveAt).
        /// </summary>
        private Point3D MeshLocalToMoveLocal(ACAMMove m, Vector3d meshLocal)
        {
            var p = new Point3D(meshLocal.x, meshLocal.y, meshLocal.z);
            // Without ApplyParentFrame the sampling space already is the move's frame, so the
            // point is returned unchanged.
            return ApplyParentFrame && MeshParent != null ? m.GlobalFrame.ToLocalPoint(MeshParent.GlobalFrame.ToGlobalPoint(p)) : p;
        }

        /// <summary>
        /// Maps each move with at least one crossing to its split points; moves without any are
        /// absent from the dictionary.
        /// </summary>
        private Dictionary<ACAMMove, List<Point3D>> FindIntersections(List<ACAMMove> moves)
        {
            var result = new Dictionary<ACAMMove, List<Point3D>>();
            var voxelSW = new Stopwatch();
            var interSW = new Stopwatch();
            var totalSW = Stopwatch.StartNew();
            // Moves are checked concurrently; the dictionary insert below is the shared write and
            // is done under a lock.
            moves.AsParallel().WithExecutionMode(ParallelExecutionMode.ForceParallelism).ForAll(m => {
                voxelSW.Start();
                // Cells along the move's line widened by one cell each way; non-linear moves yield
                // none and are never split.
                var voxels = GetVoxels(m, 1, out List<Vector3i> _);
                voxelSW.Stop();

                if (voxels.Count == 0) {
                    return;
                }

                // When every nearby cell has the same flag the move is taken to stay on one side
                // and is not sampled; only mixed neighbourhoods reach the winding-number sampling.
                bool allFalse = voxels.All(v => m_VoxelGrid[v]);
                bool allTrue = voxels.All(v => !m_VoxelGrid[v]);
                if (allFalse || allTrue) {
                    return;
                }

                interSW.Start();
                var newIntersections = FindIntersections(m);

                if (newIntersections.Count > 0) {
                    lock (this) {
                        result.Add(m, newIntersections);
                    }
                }
                interSW.Stop();
            });
            totalSW.Stop();
            return result;
        }

        /// <summary>
        /// Samples along the move in sampling space and bisects between consecutive non-contact
        /// samples whose sides differ, returning the crossings in move-local space.
        /// </summary>
        private List<Point3D> FindIntersections(ACAMMove m)
        {
            var intersections = new List<Point3D>();
            const double aabbSegmentLength = 0.1;

            // Moves shorter than 1e-3 are never split.
            double totalLength = m.MoveCurve.Length();
            if (totalLength < 1e-3) {
                return intersections;
            }
            // Spacing follows the voxel size but samples come no closer than about 0.1: e.g.
            // length 10 with cell size 0.5 gives min(20, 101) = 20 and spacing 10 / 21 ≈ 0.476. A
            // move shorter than one cell gives 0 and a spacing of its full length.
            int sampleCount = Math.Min((int)(totalLength / m_Indexer.Value.CellSize),
                                   Math.Max(2, (int)(totalLength / aabbSegmentLength) + 1));
            double segmentLength = totalLength / (sampleCount + 1);

            Frame moveFrame = MeshParent != null ? MeshParent.GlobalFrame : new Frame();

            var sampled = m.MoveCurve.GetPointsByLength(segmentLength);
            // MoveCurve points are in the move's frame; with ApplyParentFrame they are carried
            // through global space into the part frame, matching ToSamplingSpace.
            if (ApplyParentFrame) {
                for (int i = 0; i < sampled.Length; i++) {
                    sampled[i] = moveFrame.ToLocalPoint(m.GlobalFrame.ToGlobalPoint(sampled[i]));
                }
            }

            // Pipe-contact scale: sphere radius around each grinding point that must not touch the part.
            double pipeRadiusSqr = m_PipeDiameter * 0.5 * (m_PipeDiameter * 0.5);

            Vector3d start = new Vector3d(sampled[0].X, sampled[0].Y, sampled[0].Z);
            double leftWN = m_WindingNumberFunc(start);
            // decisiveSide is the side of the last non-contact sample, or -1 while every sample so
            // far was in part contact.
            int decisiveSide = ClassifyDecisiveSide(start, leftWN, pipeRadiusSqr);

            for (int i = 1; i < sampled.Length; ++i) {
                Vector3d right = new Vector3d(sampled[i].X, sampled[i].Y, sampled[i].Z);
                double rightWN = m_WindingNumberFunc(right);
                int rightSide = ClassifyDecisiveSide(right, rightWN, pipeRadiusSqr);

                // Part-contact points don't flip the side — treat them as neutral so
                // isolated sample-length blips don't flip the side classification.
                if (rightSide >= 0) {
                    // A run that began in contact takes the first non-contact sample as its start,
                    // without recording a crossing.
                    if (decisiveSide < 0) {
                        decisiveSide = rightSide;
                        start = right;
                        leftWN = rightWN;
                    } else {
                        // A flip is bisected between the last non-contact sample and this one;
                        // e.g. sides 1, -1, -1, 0 give one bisection between the first and fourth
                        // samples.
                        if (rightSide != decisiveSide) {
                            var res = FindIntersection(start, right, leftWN, rightWN);
                            if (res.HasValue) {
                                intersections.Add(MeshLocalToMoveLocal(m, res.Value));
                            }
                            decisiveSide = rightSide;
                        }
                        start = right;
                        leftWN = rightWN;
                    }
                }
            }

            return intersections;
        }

        /// <summary>
        /// Returns the grid cells within thickness cells (a cube of side 2·thickness+1) around the
        /// cells a linear move passes through, clipped to the grid; curveVoxels receives the cells
        /// on the line itself.
        /// </summary>
        private List<Vector3i> GetVoxels(ACAMMove move, int thickness, out List<Vector3i> curveVoxels)
        {
            curveVoxels = new List<Vector3i>();
            var result = new List<Vector3i>();

            if (move is not LinearMove lm) {
                return result;
            }

            Frame meshFrame = MeshParent != null ? MeshParent.GlobalFrame : new Frame();
            // Endpoints go into the same sampling space that ToSamplingSpace uses.
            Point3D start = ApplyParentFrame ? meshFrame.ToLocalPoint(lm.GlobalStart) : lm.GlobalFrame.ToLocalPoint(lm.GlobalStart);
            Point3D end = ApplyParentFrame ? meshFrame.ToLocalPoint(lm.GlobalEnd) : lm.GlobalFrame.ToLocalPoint(lm.GlobalEnd);

            Vector3D dirVec = (end - start).AsVector;
            // Points are stepped along the dominant axis, one per cell: e.g. a delta of (3, 1, 0)
            // with cell size 0.5 gives 7 points from start to end, each 1/6 of the delta apart.
            int curveVoxelCount = (int)(Math.Max(Math.Abs(dirVec.X), Math.Max(Math.Abs(dirVec.Y), Math.Abs(dirVec.Z))) / m_Indexer.Value.CellSize) + 1;

            if (curveVoxelCount > 2) {
                dirVec *= 1.0 / (curveVoxelCount - 1);
                Point3D current = start.Copy();
                for (int i = 0; i < curveVoxelCount; ++i) {
                    var voxel = m_Indexer.Value.ToGrid(new Vector3d(current.X, current.Y, current.Z));
                    curveVoxels.Add(voxel);
                    current += dirVec;
                }
            } else {
                // For one or two cells only the endpoint cells are used, without a duplicate when
                // both fall into one cell.
                var voxel = m_Indexer.Value.ToGrid(new Vector3d(start.X, start.Y, start.Z));
                var voxel2 = m_Indexer.Value.ToGrid(new Vector3d(end.X, end.Y, end.Z));
                curveVoxels.Add(voxel);
                if (voxel2 != voxel) {
                    curveVoxels.Add(voxel2);
                }
            }

            // The loops treat Max as exclusive, and cells outside the grid, e.g. for moves beyond
            // the mesh box, are dropped.
            var bounds = m_VoxelGrid.GridBounds;
            for (int i = 0; i <= thickness; ++i) {
                foreach (var v in curveVoxels) {
                    int left = v.x - i;
                    int right = v.x + i;
                    int begin = v.y - i;
                    int end2 = v.y + i;
                    int bottom = v.z - i;
                    int top = v.z + i;

                    for (int ii = left; ii <= right; ++ii) {
                        if (ii < bounds.Min.x || ii >= bounds.Max.x) {
                            continue;
                        }
                        for (int j = begin; j <= end2; ++j) {
                            if (j < bounds.Min.y || j >= bounds.Max.y) {
                                continue;
                            }
                            for (int k = bottom; k <= top; ++k) {
                                if (k < bounds.Min.z || k >= bounds.Max.z) {
                                    continue;
                                }
                                var newVoxel = new Vector3i(ii, j, k);
                                // Neighbourhoods of adjacent line cells overlap, so each cell is
                                // added only once.
                                if (!result.Any(vv => vv == newVoxel)) {
                                    result.Add(newVoxel);
                                }
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Builds what Trim samples: the body as a g3 mesh (a Brep tessellated at Tolerance) with its tree, the
        /// winding-number query (fast or exact) and the side comparison, and the voxel grid over the mesh that tells
        /// for each cell on which side its centre lies, so moves whose cells all agree are skipped. Parts already built
        /// are kept. With <paramref name="buildDebugData"/> the centres of the cells on the compared side are listed in
        /// DebugPointCloud.
        /// </summary>
        private void PrepareData(bool buildDebugData)
        {
            // The transforms are read afresh each call, as HandlePartReplacement can change
            // MeshParent between calls.
            m_Transform = MeshParent.GlobalFrame.GetTransform();
            m_InvTransform = MeshParent.GlobalFrame.GetInverseTransform();

            // A Brep is tessellated only while no mesh is cached; assigning a new Body clears it.
            if (m_Mesh == null && m_Body is Brep brep) {
                m_Mesh = brep.ConvertToMesh(Tolerance);
            }
            if (m_Mesh == null) {
                throw new InvalidOperationException("The trim body is neither a mesh nor a Brep.");
            }

            // A new g3 mesh invalidates the grid, which was sampled from the old one.
            if (m_ConvMesh == null || m_MeshTree == null) {
                m_ConvMesh = ToDMesh(m_Mesh);
                m_MeshTree = new DMeshAABBTree3(m_ConvMesh, true);
                m_VoxelGrid = null;
            }

            // The delegates are reassigned on every call, so copies and deserialized instances get
            // them here before any sampling.
            m_WindingNumberFunc = s_FastWindingNumber ? QueryVoxelDist : QueryWindingNumber;
            m_ComparisonFunc = CompareWindingNumber;

            if (m_VoxelGrid == null) {
                var bounds = m_MeshTree.Bounds;
                // Example: a mesh box whose longest side is 126 with MinCellSize 0.1 gives cells
                // of 126 / 63 = 2.0, and that axis gets ceil(126 / 2) + 4 = 67 cells.
                double cellSize = Math.Max(m_MinCellSize, bounds.MaxDim / (s_VoxelCells - 1));
                m_VoxelGrid = BuildVoxelGrid(bounds, cellSize, m_WindingNumberFunc, m_ComparisonFunc, out var indexer);
                m_Indexer = indexer;
            }

            if (buildDebugData) {
                DebugPointCloud = new PointCloud(VoxelCentres(m_VoxelGrid, m_Indexer.Value, true));
            }
        }

        /// <summary>The mesh's vertices and triangles as a g3 mesh.</summary>
        internal static DMesh3 ToDMesh(Mesh mesh)
        {
            var result = new DMesh3(false);
            foreach (var v in mesh.Vertices) {
                result.AppendVertex(new Vector3d(v.X, v.Y, v.Z));
            }
            foreach (var t in mesh.Triangles) {
                // Vertices are appended in order, so the Eyeshot triangle indices address the same
                // vertices in the g3 mesh.
                result.AppendTriangle(t.V1, t.V2, t.V3);
            }
            return result;
        }

        /// <summary>
        /// A grid of cells of <paramref name="cellSize"/> over <paramref name="bounds"/> grown by two cells on each side;
        /// a cell is set where the comparison holds for the winding number at its centre.
        /// </summary>
        internal static Bitmap3 BuildVoxelGrid(AxisAlignedBox3d bounds, double cellSize, Func<Vector3d, double> windingNumber,
            Func<double, bool> comparison, out ShiftGridIndexer3 indexer)
        {
            // The two-cell margin puts cells just outside the mesh box into the grid as well.
            var origin = bounds.Min - new Vector3d(2 * cellSize, 2 * cellSize, 2 * cellSize);
            // Ceiling covers a partial last cell; +4 adds the two margin cells at each end.
            int nx = (int)Math.Ceiling(bounds.Width / cellSize) + 4;
            int ny = (int)Math.Ceiling(bounds.Height / cellSize) + 4;
            int nz = (int)Math.Ceiling(bounds.Depth / cellSize) + 4;
            indexer = new ShiftGridIndexer3(origin, cellSize);

            var values = new bool[nx * ny * nz];
            // Each iteration writes only its own array slot; the bit-packed grid is filled
            // afterwards on one thread.
            System.Threading.Tasks.Parallel.For(0, values.Length, idx => {
                // x varies fastest: with nx = 5 and ny = 4, idx 27 gives i = 2, j = 1, k = 1.
                int i = idx % nx, j = (idx / nx) % ny, k = idx / (nx * ny);
                var centre = origin + new Vector3d((i + 0.5) * cellSize, (j + 0.5) * cellSize, (k + 0.5) * cellSize);
                values[idx] = comparison(windingNumber(centre));
            });

            var grid = new Bitmap3(new Vector3i(nx, ny, nz));
            for (int idx = 0; idx < values.Length; idx++) {
                grid[new Vector3i(idx % nx, (idx / nx) % ny, idx / (nx * ny))] = values[idx];
            }
            return grid;
        }

        /// <summary>The centres of the cells whose value is <paramref name="value"/>.</summary>
        internal static List<Point3D> VoxelCentres(Bitmap3 grid, ShiftGridIndexer3 indexer, bool value)
        {
            var result = new List<Point3D>();
            var b = grid.GridBounds;
            for (int k = b.Min.z; k < b.Max.z; k++) {
                for (int j = b.Min.y; j < b.Max.y; j++) {
                    for (int i = b.Min.x; i < b.Max.x; i++) {
                        if (grid[new Vector3i(i, j, k)] == value) {
                            // Centres follow the same origin + (index + 0.5) · cellSize rule as
                            // BuildVoxelGrid.
                            result.Add(new Point3D(indexer.Origin.x + (i + 0.5) * indexer.CellSize,
                                indexer.Origin.y + (j + 0.5) * indexer.CellSize, indexer.Origin.z + (k + 0.5) * indexer.CellSize));
                        }
                    }
                }
            }
            return result;
        }

        private double QueryVoxelDist(Vector3d idx)
        {
            // The tree's approximate winding number, used only when s_FastWindingNumber is true.
            return m_MeshTree.FastWindingNumber(idx);
        }

        private double QueryWindingNumber(Vector3d idx)
        {
            return m_MeshTree.WindingNumber(idx);
        }

        private bool CompareWindingNumber(double v)
        {
            // Strict: a value equal to the threshold is not on the compared side.
            return v < BoundaryThreshold;
        }

        void ITrimShapesGenerator.RegenerateTrimTools()
        {
        }
    }
}
