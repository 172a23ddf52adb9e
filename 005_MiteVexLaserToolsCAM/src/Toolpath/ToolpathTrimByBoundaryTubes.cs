/*
 * Trims CAM linear moves against a mesh or Brep body using the body's winding number. A point
 * counts as within when its winding number is below BoundaryThreshold, and PositiveSide picks
 * whether the within or the outside pieces are kept. Trim first runs PrepareData to build and
 * cache the g3 mesh, AABB tree, winding query and a coarse voxel grid of side flags. Each move is
 * then rasterized into voxels, and only moves whose surrounding voxels disagree are sampled and
 * bisected to find boundary crossings. Moves are split at those crossings and alternate pieces
 * kept, while moves without crossings are kept or dropped whole. ToXElement and the XElement
 * constructor round-trip the settings, referring to the body by feature ID and entity index.
 */
using g3;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using Serilog;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using MiteVex.LaserTools.CAM.Util;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Resources;
using MIConvexHull;
using MiteVex.LaserTools.Core;

namespace MiteVex.LaserTools.CAM.Toolpath
{
    public partial class ToolpathTrimByBoundaryTubes : IToolpathTrim, ITrimShapesGenerator
    {
        #region Constructors

        /// <summary>
        /// Copies references, so the copy shares the converted mesh, AABB tree and voxel grid.
        /// Because PrepareData only rebuilds parts that are null, the copy's Trim can reuse them;
        /// setters replace fields rather than altering the shared objects.
        /// </summary>
        public ToolpathTrimByBoundaryTubes(ToolpathTrimByBoundaryTubes other)
        {
            MeshParent = other.MeshParent;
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
            m_PositiveSide = other.m_PositiveSide;
            m_ComparisonFunc = other.m_ComparisonFunc;
            m_WindingNumberFunc = other.m_WindingNumberFunc;
            VoxelMesh = other.VoxelMesh;
            DebugPointCloud = other.DebugPointCloud;
        }

        /// <summary>
        /// Tolerance is the stop length of the bisection in FindIntersection and the Brep meshing
        /// tolerance. maxCellSize caps the voxel cell size chosen in PrepareData.
        /// </summary>
        public ToolpathTrimByBoundaryTubes(double tolerance, double minCellSize, double maxCellSize = double.PositiveInfinity)
        {
            Tolerance = tolerance;
            if (tolerance <= 0)
            {
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance has to be greater than zero.");
            }

            MinCellSize = minCellSize;
            m_MaxCellSize = maxCellSize;
        }

        /// <summary>
        /// The body is only resolved when FeatureID &gt; 0 and MeshIndex &gt;= 0. Those are the
        /// values ToXElement writes when a parent or body is missing, so such a trim comes back
        /// without a body and Trim throws until one is set.
        /// </summary>
        public ToolpathTrimByBoundaryTubes(XElement elmt,
            CAMOperationSerializationContext ctx,
            CAMDefinitionSerializationContext camDefData)
        {
            Tolerance = elmt.Attribute("Tolerance").AsDouble();
            MinCellSize = elmt.Attribute("MinCellSize").AsDouble();
            PositiveSide = elmt.Attribute("PositiveSide").AsBool();
            BoundaryThreshold = elmt.Attribute("BoundaryThreshold").AsDouble();

            // Mesh and Feature
            var featureId = elmt.Attribute("FeatureID").AsULong();
            var meshIndex = elmt.Attribute("MeshIndex").AsInt();
            if (featureId > 0 && meshIndex >= 0)
            {
                MeshParent = ctx.Features[featureId];
                Body = MeshParent.Entities.GetEntityByIndex(meshIndex);

                m_Transform = MeshParent.GlobalFrame.GetTransform();
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Changing the body drops the converted mesh and voxel grid so PrepareData rebuilds them;
        /// m_ConvMesh being null is enough to rebuild the tree too. A Brep clears m_Mesh so
        /// PrepareData meshes it.
        /// </summary>
        public Entity Body
        {
            get { return m_Body; }
            set
            {
                if (value != m_Body)
                {
                    if (value is Mesh mesh)
                        m_Mesh = mesh;
                    else if (value is Brep)
                        m_Mesh = null;

                    m_Body = value;
                    m_ConvMesh = null;
                    m_VoxelGrid = null;
                }
            }
        }

        /// <summary>
        /// Changes larger than 1e-6 drop the voxel grid, because its flags were computed with
        /// Comparison against the old threshold.
        /// </summary>
        public double BoundaryThreshold
        {
            get
            {
                return m_BoundaryThreshold;
            }
            set
            {
                if (Math.Abs(m_BoundaryThreshold - value) > 0.000001)
                {
                    m_BoundaryThreshold = value;
                    m_VoxelGrid = null;
                }
            }
        }

        public PointCloud DebugPointCloud { get; private set; }

        // Set only from outside.
        public AFeature MeshParent { get; set; }

        /// <summary>
        /// Changes larger than 1e-6 drop the voxel grid so the next PrepareData rebuilds it with
        /// the new lower bound on cell size.
        /// </summary>
        public double MinCellSize
        {
            get
            {
                return m_MinCellSize;
            }
            set
            {
                if (Math.Abs(m_MinCellSize - value) > 0.000001)
                {
                    m_MinCellSize = value;
                    m_VoxelGrid = null;
                }

            }
        }

        /// <summary>
        /// The grid is kept here, since PositiveSide only decides which pieces Trim keeps, not how
        /// points are classified.
        /// </summary>
        public bool PositiveSide
        {
            get
            {
                return m_PositiveSide;
            }
            set
            {
                if (m_PositiveSide != value)
                {
                    m_PositiveSide = value;
                }

            }
        }

        /// <summary>
        /// Setting a g3 mesh directly builds its Eyeshot mesh and tree at once and makes that mesh
        /// the body, bypassing the Body setter. Only the grid is left for PrepareData to rebuild.
        /// </summary>
        public DMesh3 TrimMesh
        {
            get
            {
                return m_ConvMesh;
            }
            set
            {
                if (value != m_ConvMesh)
                {
                    m_ConvMesh = value;
                    m_Mesh = m_ConvMesh.ToEyeshotMesh();
                    m_MeshTree = new DMeshAABBTree3(m_ConvMesh, true);

                    m_Body = m_Mesh;
                    m_VoxelGrid = null;
                }
            }
        }

        /// <summary>
        /// Any of the three entries can be null before PrepareData or after the body changes.
        /// </summary>
        public List<object> TrimShapes
        {
            get
            {
                return new List<object>() { m_ConvMesh, m_Mesh, m_Body };
            }
        }

        public Mesh VoxelMesh { get; private set; }
        #endregion

        #region Functions

        public IToolpathTrim Copy()
        {
            return new ToolpathTrimByBoundaryTubes(this);
        }

        /// <summary>
        /// FeatureID and MeshIndex are only written with a context, as 0 and -1 when there is no
        /// parent or body. TypeName is what ToolpathTrimFactory uses to find the XElement
        /// constructor again.
        /// </summary>
        public XElement ToXElement(string name, FeatureSerializationContext ctx)
        {
            var elmt = new XElement(name);

            elmt.SetAttributeValue("TypeName", typeof(ToolpathTrimByBoundaryTubes).FullName);

            if (ctx != null)
            {
                elmt.SetAttributeValue("FeatureID", MeshParent != null ? ctx.Features[MeshParent] : 0);
                elmt.SetAttributeValue("MeshIndex", MeshParent != null && Body != null
                    ? MeshParent.Entities.IndexOf(Body)
                    : -1);
            }


            elmt.SetAttributeValue("Tolerance", Tolerance);
            elmt.SetAttributeValue("MinCellSize", MinCellSize);
            elmt.SetAttributeValue("PositiveSide", PositiveSide);

            elmt.SetAttributeValue("BoundaryThreshold", BoundaryThreshold);

            return elmt;
        }

        /// <summary>
        /// Keeps the body at the same OwnedEntities index in the new part, but only if that index
        /// exists and holds a Mesh or Brep. Otherwise parent and body are cleared, and Trim throws
        /// until they are set again.
        /// </summary>
        public void HandlePartReplacement(PartReplacement replacement)
        {
            if (replacement.OldPart == MeshParent)
            {
                var body = MeshParent.Entities.OwnedEntities.IndexOf(Body);

                MeshParent = replacement.NewPart;

                // This makes sure that if the mesh is in the same place in the replacement part that
                // we use the same one.
                if (body < 0 || body >= MeshParent.Entities.OwnedEntities.Count)
                {
                    MeshParent = null;
                    Body = null;
                    return;
                }

                Entity ent = MeshParent.Entities.OwnedEntities[body];
                if (ent is Mesh || ent is Brep)
                {
                    Body = ent;
                    return;
                }
                MeshParent = null;
                Body = null;
            }
        }

        /// <summary>
        /// Every exception, including the missing-body check and data preparation failures,
        /// surfaces wrapped in one outer exception. Each kept piece is returned as its own
        /// single-move list.
        /// </summary>
        public List<List<ACAMMove>> Trim(List<ACAMMove> moves)
        {
            try
            {
                if (m_Body == null || MeshParent == null)
                    throw new InvalidOperationException(
                        "ToolpathTrimByBoundaryTubes: Provide body and mesh parent before calling Trim()");

                try
                {
                    PrepareData();
                }
                catch (Exception ex)
                {
                    throw new Exception($"Data preparation failed: {ex.Message}", ex);
                }

                // Only LinearMoves can be keys here, since GetVoxels returns no voxels for other
                // moves. That keeps the LinearMove cast below valid.
                var intersectDict = FindIntersections(moves);

                // Create Debug cloud
                var pnts = intersectDict.SelectMany(kvp => kvp.Value).ToList();
                DebugPointCloud = new PointCloud(pnts);
                DebugPointCloud.LineWeight = 8;
                DebugPointCloud.LineWeightMethod = colorMethodType.byLayer;

                var splitMoves = new List<List<ACAMMove>>();

                foreach (var nextMove in moves)
                {
                    if (intersectDict != null && intersectDict.Count > 0 &&
                        intersectDict.TryGetValue(nextMove, out var moveIntersections))
                    {
                        // The side of the start point decides which piece is kept first.
                        var localStart = MeshParent.GlobalFrame.ToLocalPoint(nextMove.GlobalStart);
                        var stdWN = m_WindingNumberFunc(
                            new Vector3d(localStart.X, localStart.Y, localStart.Z));
                        var within = m_ComparisonFunc(stdWN);

                        var tempSplitMoves =
                            ToolPathUtil.SplitMoveAt((LinearMove)nextMove, moveIntersections);
                        // Pieces between crossings alternate sides, so stepping by two keeps one
                        // side. With PositiveSide false and a start inside (winding number below
                        // threshold), start is 0, keeping pieces 0, 2, ...; with PositiveSide true
                        // it is 1.
                        var start = (PositiveSide && !within) || (!PositiveSide && within) ? 0 : 1;
                        for (int i = start; i < tempSplitMoves.Count; i += 2)
                        {
                            splitMoves.Add(new List<ACAMMove>() { tempSplitMoves[i] });
                        }
                    }
                    else
                    {
                        var localStart = MeshParent.GlobalFrame.ToLocalPoint(nextMove.GlobalStart);
                        double stdWN = m_WindingNumberFunc(new Vector3d(localStart.X,
                           localStart.Y, localStart.Z));
                        var within = m_ComparisonFunc(stdWN);

                        // Same rule as above for a move with no crossings: keep it whole when
                        // within differs from PositiveSide, otherwise drop it.
                        if ((within && !PositiveSide) || (!within && PositiveSide))
                        {
                            splitMoves.Add(new List<ACAMMove>() { nextMove.Clone() as ACAMMove });
                        }

                    }
                }


                var refinedMoves = new List<List<ACAMMove>>();
                if (splitMoves.Count == 0) return refinedMoves;

                for (int i = 0; i < splitMoves.Count; i++)
                {
                    refinedMoves.Add(splitMoves[i]);
                }

                return refinedMoves;
            }
            catch (Exception ex)
            {
                throw new Exception("Could not trim moves by mesh.", ex);
            }
        }

        /// <summary>
        /// Locates a boundary crossing between two local points by bisection. It returns an
        /// endpoint whose winding number is within 1e-4 of the threshold, or null when both ends
        /// classify on the same side.
        /// </summary>
        private Vector3d? FindIntersection(Vector3d left, Vector3d right, double leftWN, double rightWN)
        {
            #region Cases
            if (Math.Abs(leftWN - BoundaryThreshold) < 0.0001)
            {
                return left;
            }

            if (Math.Abs(rightWN - BoundaryThreshold) < 0.0001)
            {
                return right;
            }

            bool leftSide = m_ComparisonFunc(leftWN);
            bool rightSide = m_ComparisonFunc(rightWN);

            double len = left.Distance(right);

            if (leftSide == rightSide)
            {
                return null;
            }
            #endregion

            Vector3d current = new Vector3d(left);
            // Halves the bracket until it is no longer than Tolerance. A 0.4 segment with
            // Tolerance 0.01 takes 6 steps (0.2, 0.1, 0.05, 0.025, 0.0125, 0.00625).
            while (len > Tolerance)
            {
                current = Vector3d.Lerp(left, right, 0.5);
                var stdWN = m_WindingNumberFunc(current);

                if (Math.Abs(stdWN - BoundaryThreshold) < 0.0001)
                {
                    return current;
                }

                // Keeps left on leftSide and right on the other side, so the crossing always stays
                // inside the bracket.
                if (m_ComparisonFunc(stdWN) == leftSide)
                {
                    left = current;
                }
                else
                {
                    right = current;
                }

                len *= 0.5;
            }

            // This is the last midpoint, or left unchanged if the segment was already no longer
            // than Tolerance.
            return current;
        }

        /// <summary>
        /// Runs on all moves in parallel and maps each move to its crossing points. Moves with no
        /// crossings are absent from the result.
        /// </summary>
        private Dictionary<ACAMMove, List<Point3D>> FindIntersections(List<ACAMMove> moves)
        {
            Dictionary<ACAMMove, List<Point3D>> result = new Dictionary<ACAMMove, List<Point3D>>();

            moves.AsParallel().WithExecutionMode(ParallelExecutionMode.ForceParallelism).ForAll(m =>
            {
                // A thickness of 1 grows each cell on the move into a 3x3x3 block, so a boundary
                // passing next to the move is also seen.
                var voxels = GetVoxels(m, 1, out var curveVoxels);
                if (voxels.Count == 0)
                    return;

                // Only mixed flags around the move send it to the costly sampling. A move whose
                // surrounding voxels all agree is treated as having no crossing.
                if (!voxels.All(v => m_VoxelGrid[v]) && !voxels.All(v => !m_VoxelGrid[v]))
                {
                    var intersections = FindIntersections(m);
                    if (intersections.Count > 0)
                    {
                        // The lock is needed because Dictionary is not thread-safe and ForAll adds
                        // from several threads.
                        lock (this)
                        {
                            result.Add(m, intersections);
                        }
                    }
                }

            });

            return result;

        }

        /// <summary>
        /// Samples the move at even spacing and bisects each neighbouring pair whose side differs.
        /// Moves shorter than 0.001 yield nothing.
        /// </summary>
        private List<Point3D> FindIntersections(ACAMMove m)
        {
            var intersections = new List<Point3D>();

            var dist = 0.1;
            var len = m.MoveCurve.Length();
            if (len < 0.001)
            {
                return intersections;
            }

            // Limit to 16 total points so we don't slow down with too many points.
            int cnt = Math.Min(16, Math.Max(2, (int)(len / dist) + 1));
            dist = len / (cnt + 1);

            // Without a parent, an identity frame is used.
            var frame = MeshParent?.GlobalFrame ?? new Frame();

            var points = m.MoveCurve.GetPointsByLength(dist);
            for (int i = 0; i < points.Length; i++)
            {
                // Maps each sample from the move's frame to global, then into the parent's local
                // frame where the mesh and winding query live.
                points[i] =
                    frame.ToLocalPoint(m.GlobalFrame.ToGlobalPoint(points[i]));
            }

            var left_pnt = new Vector3d(points[0].X, points[0].Y, points[0].Z);
            var leftWN = m_WindingNumberFunc(left_pnt);

            for (int j = 1; j < points.Length; j++)
            {
                var right_pnt = new Vector3d(points[j].X, points[j].Y, points[j].Z);

                var rightWN = m_WindingNumberFunc(right_pnt);
                var sameSide = m_ComparisonFunc(rightWN);

                if (sameSide != m_ComparisonFunc(leftWN))
                {
                    var intersection = FindIntersection(left_pnt, right_pnt, leftWN, rightWN);
                    if (intersection != null && intersection.HasValue)
                    {
                        intersections.Add(new Point3D(intersection.Value.x, intersection.Value.y,
                            intersection.Value.z));
                    }
                }

                leftWN = rightWN;
                left_pnt = right_pnt;
            }

            return intersections;

        }
        #endregion


        #region Voxel Functions

        /// <summary>
        /// Rasterizes a linear move into grid cells in the parent's local frame and returns those
        /// cells grown by thickness, clipped to the grid. curveVoxels receives the unexpanded cells
        /// on the line.
        /// </summary>
        private List<Vector3i> GetVoxels(ACAMMove move, int thickness, out List<Vector3i> curveVoxels)
        {
            curveVoxels = new List<Vector3i>();

            var voxels = new List<Vector3i>();

            if (move is not LinearMove lMove)
                return voxels;

            // Get voxels of boundary side
            var frame = MeshParent?.GlobalFrame ?? new Frame();
            var start = frame.ToLocalPoint(lMove.GlobalStart);
            var end = frame.ToLocalPoint(lMove.GlobalEnd);

            var dir = (end - start).AsVector;
            // The step count comes from the largest absolute coordinate of the direction divided
            // by the cell size.
            var steps = (int)(Math.Max(Math.Abs(dir.X), Math.Max(Math.Abs(dir.Y), Math.Abs(dir.Z))) / m_Indexer.Value.CellSize) + 1;

            // Only rasterize curve if we actually have more than a single voxel to move
            // through.
            if (steps > 2)
            {
                // Dividing by steps - 1 makes the last sample land exactly on the end point: with
                // 5 steps, 4 increments of 0.25 in X.
                dir *= 1d / (steps - 1);

                var p = start.Copy();
                for (int i = 0; i < steps; i++)
                {
                    var curVoxel = m_Indexer.Value.ToGrid(new Vector3d(p!.X, p.Y, p.Z));
                    curveVoxels.Add(curVoxel);
                    p += dir;
                }
            }
            else
            {
                var startVoxel = m_Indexer.Value.ToGrid(new Vector3d(start.X, start.Y, start.Z));
                var endVoxel = m_Indexer.Value.ToGrid(new Vector3d(end.X, end.Y, end.Z));

                curveVoxels.Add(startVoxel);
                if (endVoxel != startVoxel)
                    curveVoxels.Add(endVoxel);
            }

            var gridBounds = m_VoxelGrid.GridBounds;

            // The cube for t covers every smaller t, so later passes mainly repeat cells and are
            // filtered by the duplicate check.
            for (int t = 0; t <= thickness; t++)
            {
                foreach (var centerVoxel in curveVoxels)
                {
                    int topLeftX = centerVoxel.x - t;
                    int bottomRightX = centerVoxel.x + t;
                    int topLeftZ = centerVoxel.z - t;
                    int bottomRightZ = centerVoxel.z + t;

                    // Can be commented out if we don't care about a partially filled square.
                    // If this one line is commented out, the square might have different values, because
                    // some sections in the middle part of the curve might be at the edge of the bounding box.
                    int topLeftY = centerVoxel.y - t;
                    int bottomRightY = centerVoxel.y + t;

                    for (int x = topLeftX; x <= bottomRightX; x++)
                    {
                        // Grid Min is inclusive and Max exclusive on each axis.
                        if (x < gridBounds.Min.x || x >= gridBounds.Max.x)
                            continue;
                        for (int y = topLeftY; y <= bottomRightY; y++)
                        {
                            if (y < gridBounds.Min.y || y >= gridBounds.Max.y)
                                continue;
                            for (int z = topLeftZ; z <= bottomRightZ; z++)
                            {
                                if (z < gridBounds.Min.z || z >= gridBounds.Max.z)
                                    continue;
                                var newVoxel = new Vector3i(x, y, z);
                                // This duplicate check is a linear search, so cost grows with the
                                // square of the cell count.
                                if (voxels.Any(vv => vv == newVoxel)) continue;

                                voxels.Add(newVoxel);
                            }
                        }
                    }
                }
            }

            return voxels;
        }

        /// <summary>
        /// Chooses g3's approximate FastWindingNumber over the exact WindingNumber when PrepareData
        /// picks the query.
        /// </summary>
        private static bool s_FastWindingNumber = true;

        /// <summary>
        /// The target number of cells along the mesh's largest dimension, before the cell size is
        /// clamped.
        /// </summary>
        private static int s_VoxelCells = 32;
        #endregion

        void ITrimShapesGenerator.RegenerateTrimTools()
        {
        }

        private Entity m_Body;
        private DMesh3 m_ConvMesh;
        private DMeshAABBTree3 m_MeshTree;
        private Mesh m_Mesh;
        private double m_MinCellSize = 0.1;
        private double m_MaxCellSize = double.PositiveInfinity;
        /// <summary>
        /// Comparison treats winding numbers below this value as within.
        /// </summary>
        private double m_BoundaryThreshold = -0.1;
        private Bitmap3 m_VoxelGrid;
        /// <summary>
        /// This is only set by PrepareData; GetVoxels reads .Value, so Trim must prepare data
        /// before any voxel lookup.
        /// </summary>
        private ShiftGridIndexer3? m_Indexer;
        private Transformation m_Transform;
        private Transformation m_InvTransform;
        private bool m_PositiveSide;
        /// <summary>
        /// Assigned in PrepareData; every winding query and side test goes through these two
        /// delegates.
        /// </summary>
        private Func<Vector3d, double> m_WindingNumberFunc;
        private Func<double, bool> m_ComparisonFunc;
        public double Tolerance { get; set; } = 0.01;

        /// <summary>
        /// Builds what Trim samples, as ToolpathTrimByMesh does: the body's g3 mesh and tree, the winding-number query
        /// and the side comparison, and the voxel grid over the mesh (cells no larger than the largest cell size).
        /// Parts already built are kept.
        /// </summary>
        private void PrepareData()
        {
            m_Transform = MeshParent.GlobalFrame.GetTransform();
            m_InvTransform = MeshParent.GlobalFrame.GetInverseTransform();

            if (m_Mesh == null && m_Body is Brep brep)
            {
                m_Mesh = brep.ConvertToMesh(Tolerance);
            }
            if (m_Mesh == null)
            {
                throw new InvalidOperationException("The trim body is neither a mesh nor a Brep.");
            }

            if (m_ConvMesh == null || m_MeshTree == null)
            {
                m_ConvMesh = ToolpathTrimByMesh.ToDMesh(m_Mesh);
                m_MeshTree = new DMeshAABBTree3(m_ConvMesh, true);
                m_VoxelGrid = null;
            }

            m_WindingNumberFunc = s_FastWindingNumber ? WindingNumberFast : WindingNumber;
            m_ComparisonFunc = Comparison;

            if (m_VoxelGrid == null)
            {
                var bounds = m_MeshTree.Bounds;
                // For MaxDim 62, 62/31 = 2 is kept. For MaxDim 1, 1/31 ≈ 0.032 is raised to
                // MinCellSize 0.1. The max cap is applied last, so it wins if it is below
                // MinCellSize.
                double cellSize = Math.Min(m_MaxCellSize, Math.Max(m_MinCellSize, bounds.MaxDim / (s_VoxelCells - 1)));
                m_VoxelGrid = ToolpathTrimByMesh.BuildVoxelGrid(bounds, cellSize, m_WindingNumberFunc, m_ComparisonFunc, out var indexer);
                m_Indexer = indexer;
            }
        }

        private double WindingNumberFast(Vector3d idx)
        {
            return m_MeshTree.FastWindingNumber(idx);
        }

        private double WindingNumber(Vector3d idx)
        {
            return m_MeshTree.WindingNumber(idx);
        }

        /// <summary>
        /// A value equal to the threshold counts as outside.
        /// </summary>
        private bool Comparison(double v)
        {
            return v < BoundaryThreshold;
        }
    }
}
