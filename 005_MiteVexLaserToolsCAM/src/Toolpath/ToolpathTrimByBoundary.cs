/*
 * Splits and filters toolpath moves against an implicit field built from a boundary curve and
 * Radius. The field is evaluated in the local frame of the parent feature. Trim needs Curve and
 * MeshParent set first. PrepareData builds the field and the distance and comparison delegates
 * once, and FindIntersections scans all moves in parallel for side changes, refining each change
 * by bisection. Linear moves with hits are cut at those points and alternate pieces are kept;
 * every other move is kept or dropped whole by its start point's side. The cached field stays
 * until Curve is reassigned, and copies share it.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using g3;
using MiteVex.LaserTools.Core;
using Point3D = devDept.Geometry.Point3D;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.Util;

namespace MiteVex.LaserTools.CAM.Toolpath
{
    /// <summary>
    /// Acts both as a trim step and as a source of trim shapes; the only shape it reports is the
    /// boundary curve.
    /// </summary>
    public class ToolpathTrimByBoundary : IToolpathTrim, ITrimShapesGenerator
    {
        #region Members

        Transformation m_Transform;
        Transformation m_InvTransform;

        /// <summary>
        /// Bisection in FindIntersection stops once its bracket is no longer than this; the main
        /// constructor rejects values of zero or less.
        /// </summary>
        double m_Tolerance = 0.01;
        double m_MinCellSize = 0.1;
        double m_MaxCellSize = double.PositiveInfinity;
        /// <summary>
        /// Field values are tested against this; a value not below it makes the comparison delegate
        /// return true.
        /// </summary>
        double m_BoundaryThreshold = -0.1;

        DCurve3 m_Curve;

        /// <summary>
        /// Cached field; null tells PrepareData to rebuild it together with both delegates.
        /// </summary>
        ImplicitCurve3d m_CurveImplicit;

        AFeature m_Parent;

        /// <summary>
        /// Maps a point in the parent's local frame to the field value.
        /// </summary>
        Func<g3.Vector3d, double> m_DistanceFunc;
        /// <summary>
        /// Maps a field value to the side flag used by Trim and the intersection search.
        /// </summary>
        Func<double, bool> m_ComparisonFunc;
        #endregion
        #region Constructors
        /// <summary>
        /// With the default maxCellSize of infinity, the cell size that PrepareData computes is
        /// never capped.
        /// </summary>
        public ToolpathTrimByBoundary(double radius, double tolerance, double minCellSize, double maxCellSize = double.PositiveInfinity)
        {
            Tolerance = tolerance;
            Radius = radius;
            // The check runs after assignment, but a throw means the instance is never returned.
            if (tolerance <= 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), @"Tolerance has to be greater than zero.");

            MinCellSize = minCellSize;
            m_MaxCellSize = maxCellSize;
        }

        /// <summary>
        /// Always throws, so instances cannot be read from XML.
        /// </summary>
        public ToolpathTrimByBoundary(System.Xml.Linq.XElement elmt, CAMOperationSerializationContext ctx, CAMDefinitionSerializationContext camDefData)
        {
            throw new NotImplementedException("Related curve cannot be stored, at the moment, so Serialization does not make sense, for this instance. Not now, at least.");
        }

        /// <summary>
        /// Curve, cached field and delegates are shared by reference. Because the field is already
        /// set, PrepareData on the copy keeps the source's delegates, and those lambdas read the
        /// source instance's field and BoundaryThreshold.
        /// </summary>
        public ToolpathTrimByBoundary(ToolpathTrimByBoundary other)
        {
            MeshParent = other.MeshParent;
            m_Transform = other.m_Transform;

            m_Curve = other.m_Curve;
            m_CurveImplicit = other.m_CurveImplicit;
            Radius = other.Radius;
            m_Tolerance = other.m_Tolerance;
            m_MinCellSize = other.m_MinCellSize;
            m_BoundaryThreshold = other.m_BoundaryThreshold;
            m_PositiveSide = other.m_PositiveSide;
            m_ComparisonFunc = other.m_ComparisonFunc;
            m_DistanceFunc = other.m_DistanceFunc;
            VoxelMesh = other.VoxelMesh;
            DebugPointCloud = other.DebugPointCloud;
        }
        #endregion
        #region Properties

        public AFeature MeshParent
        {
            get { return m_Parent; }
            set { m_Parent = value; }
        }

        public DCurve3 Curve
        {
            get => m_Curve;
            // Clearing the cache makes the next Trim rebuild the field and delegates from the new
            // curve.
            set
            {
                m_Curve = value;
                m_CurveImplicit = null;
            }
        }

        public PointCloud DebugPointCloud { get; private set; }

        public Mesh VoxelMesh { get; private set; }

        public double Radius { get; set; }

        public double Tolerance
        {
            get => m_Tolerance;
            set => m_Tolerance = value;
        }

        public double MinCellSize
        {
            get { return m_MinCellSize; }
            set
            {
                // some allowed float difference between both.
                if (Math.Abs(m_MinCellSize - value) > 1e-6)
                    m_MinCellSize = value;
            }
        }

        bool m_PositiveSide;

        /// <summary>
        /// Chooses which side Trim keeps. False keeps moves whose comparison is true (value not
        /// below BoundaryThreshold); true keeps those whose comparison is false.
        /// </summary>
        public bool PositiveSide
        {
            get => m_PositiveSide;
            set
            {
                if (m_PositiveSide != value)
                    m_PositiveSide = value;
            }
        }

        public double BoundaryThreshold
        {
            get { return m_BoundaryThreshold; }
            set
            {
                // some allowed float difference between both.
                if (Math.Abs(m_BoundaryThreshold - value) > 1e-6)
                    m_BoundaryThreshold = value;
            }
        }
        
        /// <summary>
        /// Builds a new list on each read, holding only the curve, which may be null.
        /// </summary>
        public List<object> TrimShapes => new List<object> { m_Curve };
        
        #endregion

        #region Methods
        public IToolpathTrim Copy()
        {
            return new ToolpathTrimByBoundary(this);
        }

        /// <summary>
        /// Always throws; this trim cannot be written to XML.
        /// </summary>
        public System.Xml.Linq.XElement ToXElement(string name, FeatureSerializationContext ctx)
        {
            throw new NotImplementedException("Related curve cannot be stored, at the moment, so Serialization does not make sense, for this instance. Not now, at least.");
        }

        public void HandlePartReplacement(PartReplacement replacement)
        {
        }

        #region Trim
        /// <summary>
        /// Base count of grid cells along the longest bounding box side, shared by all instances.
        /// </summary>
        static int s_VoxelCells = 64;
        /// <summary>
        /// Trims Path with specified parameters
        /// </summary>
        public List<List<ACAMMove>> Trim(List<ACAMMove> moves)
        {
            try {
                // This exception is itself caught below, so callers see the outer message with it
                // as the inner exception.
                if (m_Curve == null || MeshParent == null) {
                    throw new InvalidOperationException($"{nameof(ToolpathTrimByBoundary)}: Provide boundary curve before calling Trim()");
                }

                try
                {
                    PrepareData();

                }
                catch (Exception ex)
                {
                    // Wraps the failure, and the outer catch wraps it once more.
                    throw new Exception($"Data preparation failed: {ex.Message}", ex);
                }

                // 1. PRE-CALCULATE INTERSECTIONS (New Splitting Pass)
                Dictionary<ACAMMove, List<Point3D>> moveSplits = FindIntersections(moves);

                // Optional: Visualization of found intersections
                var allPoints = moveSplits.SelectMany(kvp => kvp.Value).ToList();
                // Replaced on every Trim; it holds the hit points in the parent's local frame, as
                // FindIntersection returns them.
                DebugPointCloud = new PointCloud(allPoints);
                DebugPointCloud.LineWeight = 8;
                DebugPointCloud.LineWeightMethod = colorMethodType.byLayer;

                Stopwatch classificationWatch = Stopwatch.StartNew();
                // 2. CLASSIFY SEGMENTS
                List<List<ACAMMove>> resultGroups = new List<List<ACAMMove>>();

                foreach (var m in moves)
                {
                    // Check if this move was pre-split; only a linear move can be split, any other
                    // move is kept or dropped whole by the side of its start, as below.
                    if (m is LinearMove lm && moveSplits != null && moveSplits.Count > 0 && moveSplits.TryGetValue(m, out var hits))
                    {
                        var globalToLocal = MeshParent?.GlobalFrame ?? new Frame();
                        var loc = globalToLocal.ToLocalPoint(m.GlobalStart);
                        var localStart = new g3.Vector3d(loc.X, loc.Y, loc.Z);
                        // The start point's side decides which pieces of the split survive.
                        double startDist = m_DistanceFunc(localStart);
                        bool isInsideStart = m_ComparisonFunc(startDist);

                        var subMoves = ToolPathUtil.SplitMoveAt(lm, hits);

                        // Example: the start's comparison is true and PositiveSide is false, so
                        // index 0 applies and pieces 0, 2, 4… are kept; with PositiveSide true,
                        // pieces 1, 3… are kept. This relies on the pieces alternating sides at
                        // each hit.
                        int startIndex = (isInsideStart != m_PositiveSide) ? 0 : 1;

                        for (int i = startIndex; i < subMoves.Count; i += 2)
                        {
                            resultGroups.Add(new List<ACAMMove> { subMoves[i] });
                        }
                    }
                    else
                    {
                        var globalToLocal = MeshParent?.GlobalFrame ?? new Frame();
                        var loc = globalToLocal.ToLocalPoint(m.GlobalStart);
                        var localStart = new g3.Vector3d(loc.X, loc.Y, loc.Z);

                        double dist = m_DistanceFunc(localStart);
                        bool isInside = m_ComparisonFunc(dist);

                        // Only keep moves that match the requested side
                        if ((isInside && !PositiveSide) || (!isInside && PositiveSide))
                        {
                            // Kept moves are cloned, so the output shares no instances with the
                            // input; split pieces are added as SplitMoveAt returns them.
                            resultGroups.Add(new List<ACAMMove> { m.Clone() as ACAMMove });
                        }
                    }
                }

                // Final Cleanup
                var finalFlattened = new List<List<ACAMMove>>();
                if (resultGroups.Count == 0) return finalFlattened;
                classificationWatch.Stop();

                // Each group holds exactly one move; adjacent kept moves are never merged into one
                // group.
                for (int i = 0; i < resultGroups.Count; i++)
                    finalFlattened.Add(resultGroups[i]);

                return finalFlattened;
            }
            catch (Exception ex)
            {
                throw new Exception("Could not trim moves by mesh.", ex);
            }
        }

        /// <summary>
        /// Recomputes the frame transforms on every call; builds the field and delegates only when
        /// the cache is empty, and throws if no curve is set.
        /// </summary>
        void PrepareData()
        {
            // Initialize the transformations for global to local conversions
            m_Transform = MeshParent.GlobalFrame.GetTransform();
            m_InvTransform = MeshParent.GlobalFrame.GetInverseTransform();

            if (m_Curve == null)
            {
                throw new InvalidOperationException("Boundary curve must not be null!");
            }
            Stopwatch stopwatch = new Stopwatch();
            try
            {
                // All derived data is built once and reused while m_CurveImplicit is set; copies
                // share it, so later changes to Radius or BoundaryThreshold's captured use by the
                // distance function do not rebuild it; assigning Curve clears it.
                if (m_CurveImplicit == null)
                {
                    stopwatch.Restart();
                    var bbox = m_Curve.GetBoundingBox();

                    // The implicit field is built from the curve and Radius.
                    m_CurveImplicit = new ImplicitCurve3d(m_Curve, Radius);

                    double cellsize = bbox.MaxDim / (s_VoxelCells - 1);

                    int newCells = s_VoxelCells;
                    if (cellsize > m_MaxCellSize)
                    {
                        newCells = (int)(bbox.MaxDim / m_MaxCellSize);
                        cellsize = bbox.MaxDim / (newCells - 1);
                    }

                    // The lambda reads m_CurveImplicit at call time.
                    m_DistanceFunc = v => m_CurveImplicit.Value(ref v);
                    m_ComparisonFunc = v => v < BoundaryThreshold;
                    // The last assignment wins, so the test is "value ≥ BoundaryThreshold" for
                    // both settings of PositiveSide; the branch below assigns the same test. The
                    // side choice is made in Trim, and BoundaryThreshold is read at each call.
                    m_ComparisonFunc = v => !(v < BoundaryThreshold);

                    if (m_PositiveSide)
                        m_ComparisonFunc = v => !(v < BoundaryThreshold);

                    m_DistanceFunc(g3.Vector3d.Zero);

                    stopwatch.Stop();
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Finds geometric intersection points between moves and the boundary for the current set of moves.
        /// </summary>
        /// <param name="moves">
        /// A list of <see cref="ACAMMove"/> representing the moves to be evaluated for intersections with the boundary.
        /// </param>
        /// <returns>
        /// A dictionary mapping <see cref="ACAMMove"/> objects to a list of <see cref="Point3D"/> elements
        /// representing the calculated intersection points for each move.
        /// </returns>
        private Dictionary<ACAMMove, List<Point3D>> FindIntersections(List<ACAMMove> moves)
        {
            // Runs a parallelized scan over moves to compute geometric intersections using a background SDF implicit function.
            Dictionary<ACAMMove, List<Point3D>> result = new Dictionary<ACAMMove, List<Point3D>>();

            Stopwatch fullWatch = Stopwatch.StartNew();
            // Each move is scanned independently in parallel. ToDictionary throws if the same move
            // instance appears twice in the list.
            result = moves.AsParallel().ToDictionary(m => m, m =>
            {
                var globalToLocal = MeshParent?.GlobalFrame ?? new Frame();
                var locStart = globalToLocal.ToLocalPoint(m.GlobalStart);
                var locEnd = globalToLocal.ToLocalPoint(m.GlobalEnd);

                g3.Vector3d start = new g3.Vector3d(locStart.X, locStart.Y, locStart.Z);
                g3.Vector3d end = new g3.Vector3d(locEnd.X, locEnd.Y, locEnd.Z);

                var startValue = m_CurveImplicit.Value(ref start);
                var endValue = m_CurveImplicit.Value(ref end);

                
                // Resolves to the single-move overload, which does the sampling and bisection.
                var localIntersections = FindIntersections(m);

                if (localIntersections.Count > 0)
                    return localIntersections;

                return null;
            });

            // A null value marks a move without hits; removing these means any key left has at
            // least one hit.
            var t = result.Keys.Where(k => result[k] == null).ToList();
            t.ForEach(k => result.Remove(k));
            
            fullWatch.Stop();


            return result;
        }

        private List<Point3D> FindIntersections(ACAMMove m)
        {
            List<Point3D> intersectionPoints = new List<Point3D>();
            // Upper bound on sample spacing, together with a quarter of the field radius.
            double sampleDistance = 0.1;

            double length = m.MoveCurve.Length();
            // Moves shorter than 0.001 are never split.
            if (length < 0.001)
                return intersectionPoints;

            // Calculate number of segments/samples based on move length and desired sampling distance
            // Use a reasonable subdivision strategy instead of sampling every sampleDistance
            int idealSampledParts = (int)(length / (m_CurveImplicit.Radius * 0.25));
            int sampledParts = (int)(length / sampleDistance);

            // Ensure at least 3 samples (start, middle, end) for small moves
            int totalSamples = Math.Max(3, Math.Min(idealSampledParts, sampledParts));
            
            // Actual sampling distance
            double actualSamplingDist = length / (totalSamples + 1);
            
            var localPoints = m.MoveCurve.GetPointsByLength(actualSamplingDist);
            
            Frame globalFrame = MeshParent?.GlobalFrame ?? new Frame();
            
            for (int i = 0; i < localPoints.Length; ++i)
            {
                // Curve points are in the move's own frame; they are mapped to global coordinates,
                // then into the parent's local frame where the field is defined.
                localPoints[i] = globalFrame.ToLocalPoint(m.GlobalFrame.ToGlobalPoint(localPoints[i]));
            }

            // Initialize with first sample
            
            var lp1 = localPoints[0];
            var first = new g3.Vector3d(lp1.X, lp1.Y, lp1.Z);

            double leftVal = m_DistanceFunc(first);
            bool leftIsInside = m_ComparisonFunc(leftVal);

            // Sample along the move and check for boundary crossings
            for (int p = 1; p < localPoints.Length; ++p) 
            {
                var lp = localPoints[p];
                var right = new g3.Vector3d(lp.X,lp.Y,lp.Z);
                
                double rightVal = m_DistanceFunc(right);
                bool rightIsInside = m_ComparisonFunc(rightVal);

                
                // Check if signs indicate crossing (one inside, other outside)
                if (leftIsInside != rightIsInside)
                {
                    // Bisects only between the previous and current samples, so two crossings
                    // inside one sample gap cancel out and are missed.
                    var intersection = FindIntersection(first, right, leftVal, rightVal);
                    if (intersection != null && intersection.HasValue)
                    {
                        intersectionPoints.Add(new Point3D(intersection.Value.x, intersection.Value.y, intersection.Value.z));
                    }
                }
                
                // Slides the window so that each sample pair is tested once.
                leftVal = rightVal;
                leftIsInside = rightIsInside;
                first = right;
            }

            return intersectionPoints;
        }

        /// <summary>
        /// Calculates the intersection point where the signed distance value transitions between inside and outside.
        /// </summary>
        private System.Nullable<g3.Vector3d> FindIntersection(g3.Vector3d left, g3.Vector3d right, double leftWN, double rightWN)
        {
            // Handle exact hits at boundary points
            if (Math.Abs(leftWN - BoundaryThreshold) < 0.0001)
                return left;
            // Values within 1e-4 of the threshold count as exact hits and return that end
            // unrefined.
            if (Math.Abs(rightWN - BoundaryThreshold) < 0.0001)
                return right;

            bool leftWasInside = m_ComparisonFunc(leftWN);
            bool rightWasInside = m_ComparisonFunc(rightWN);
            var lineLength = left.Distance(right);

            // No boundary crossing between these points
            if (leftWasInside == rightWasInside)
                return null;

            // Binary search to find the boundary crossing point
            g3.Vector3d point = new g3.Vector3d(left);
            // Halves the bracket while it is longer than Tolerance. Example: a length of 0.476
            // with a tolerance of 0.01 takes 6 midpoints, and the bracket ends near 0.0074.
            for(; lineLength > Tolerance; lineLength *= 0.5)
            {
                point = g3.Vector3d.Lerp(left, right, 0.5);
                var v = m_DistanceFunc(point);
                
                if (Math.Abs(v - BoundaryThreshold) < 0.0001)
                    return point;

                bool inside = m_ComparisonFunc(v);

                // Keeps one end on each side, so the crossing stays inside the bracket.
                if (inside == leftWasInside)
                    left = point;
                else
                    right = point;
            }

            // If the starting bracket is already within Tolerance, the loop never runs and the
            // left end is returned.
            return point;
        }


        #endregion

        /// <summary>
        /// Does nothing; the field is rebuilt only after Curve is reassigned.
        /// </summary>
        void ITrimShapesGenerator.RegenerateTrimTools()
        {
        }
        #endregion
    }
}
