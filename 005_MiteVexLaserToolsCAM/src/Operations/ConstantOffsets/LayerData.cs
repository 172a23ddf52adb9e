/*
 * Holds the offset curves of one layer around a start curve and sorts them into left and right
 * sides of it. Each OffsetPath wraps an Eyeshot curve, tessellates it into a g3 DCurve3 with a box
 * tree for distance queries, and samples points at even arc-length spacing, optionally with
 * tangents, normals and bitangents. Curves gathered in Unsorted are split by AddUnsortedCurves,
 * which asks each OffsetPath whether most of its samples fall on the left side of the start curve.
 * Copy and the OffsetPath copy constructors either deep-copy geometry and attach it to another
 * operation, or share references with the source.
 */
using devDept.Eyeshot.Entities;
using g3;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Geometry;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using Eyeshot = devDept.Eyeshot;

namespace MiteVex.LaserTools.CAM.Operations.ConstantOffsets
{
    /// <summary>
    /// Value type whose list fields are references, so copies of a LayerData share the same lists;
    /// a default-constructed instance has null lists.
    /// </summary>
    public struct LayerData
    {
        public OffsetPath StartCurve;
        public List<OffsetPath> Left;
        public List<OffsetPath> Right;
        public List<OffsetPath> Unsorted;
        public List<DCurve3> Boundaries;
        public double BoundaryDistance;
        public bool BoundaryOnly;
        public List<OffsetPath> BoundaryPaths;

        public LayerData(OffsetPath startCurve)
        {
            this.StartCurve = startCurve;
            this.Left = new List<OffsetPath>();
            this.Right = new List<OffsetPath>();
            this.Unsorted = new List<OffsetPath>();
            this.Boundaries = new List<DCurve3>();
            this.BoundaryPaths = new List<OffsetPath>();
            this.BoundaryDistance = 0;
            this.BoundaryOnly = false;
        }

        /// <summary>
        /// Stores the given lists as they are, without copying; only BoundaryPaths gets a fresh
        /// list.
        /// </summary>
        public LayerData(OffsetPath sc, List<OffsetPath> left, List<OffsetPath> right, List<OffsetPath> unsorted, double boundaryDistance, List<DCurve3> boundaries)
        {
            this.StartCurve = sc;
            this.Left = left;
            this.Right = right;
            this.Unsorted = unsorted;
            this.Boundaries = boundaries;
            this.BoundaryPaths = new List<OffsetPath>();
            this.BoundaryDistance = boundaryDistance;
            this.BoundaryOnly = false;
        }

        /// <summary>
        /// Requires Left and Right to be non-null, since results are appended to them. Clear
        /// empties the shared Unsorted list, so the change is seen through every copy of this
        /// struct.
        /// </summary>
        public void AddUnsortedCurves(int parallelizationDegree)
        {
            OffsetPath sc = this.StartCurve;
            if (this.Unsorted != null && this.Unsorted.Count > 0)
            {
                // PLINQ without AsOrdered does not keep the order of Unsorted, so the curves added
                // to Left may come in any order.
                var newLeftCurves = this.Unsorted.AsParallel().WithDegreeOfParallelism(parallelizationDegree).Where(o => o.MostlyLeftOf(sc)).ToList();
                this.Left.AddRange(newLeftCurves);
                // Contains uses OffsetPath equality, which compares only SourcePath, Path and
                // Operation. A curve equal to any left curve in those three is therefore kept out
                // of Right.
                this.Right.AddRange(this.Unsorted.Where(u => !newLeftCurves.Contains(u)));
                this.Unsorted.Clear();
            }
        }

        /// <summary>
        /// Deep-copies every path list and boundary curve and rebinds the copied offset paths to
        /// newOp. StartCurve is shared as it is and keeps its old Operation. Null lists stay null.
        /// </summary>
        public LayerData Copy(IHasNormalToolpathProvider newOp)
        {
            LayerData newData;
            try
            {
                // The parameterless struct constructor leaves all lists null until they are filled
                // below.
                newData = new LayerData();
                newData.StartCurve = this.StartCurve;
                newData.Left = this.Left?.ConvertAll(p => new OffsetPath(p, newOp));
                newData.Right = this.Right?.ConvertAll(p => new OffsetPath(p, newOp));
                newData.Unsorted = this.Unsorted?.ConvertAll(p => new OffsetPath(p, newOp));
                newData.BoundaryPaths = this.BoundaryPaths?.ConvertAll(p => new OffsetPath(p, newOp));
                newData.BoundaryDistance = this.BoundaryDistance;
                newData.BoundaryOnly = this.BoundaryOnly;
                newData.Boundaries = this.Boundaries?.ConvertAll(dc => new DCurve3(dc));
            }
            catch (Exception ex)
            {
                Log.Warning(ex, "Could not copy Layerdata. Trying fallback...");
                // On any failure the copy falls back to the start curve with empty lists, so all
                // offsets and boundary settings are lost.
                newData = new LayerData(StartCurve);
            }
            return newData;
        }
    }

    public struct OffsetPath
    {
        /// <summary>
        /// Shares every list and curve reference with source and only recomputes
        /// DistanceToStartCurve against the new start curve. It requires source.SamplePoints and
        /// startCurve.Bounds to be set.
        /// </summary>
        public OffsetPath(OffsetPath source, OffsetPath startCurve)
        {
            RingIndex = source.RingIndex;
            Operation = source.Operation;
            NumSamplePoints = source.NumSamplePoints;
            SampleSegmentLength = source.SampleSegmentLength;

            SourcePath = source.SourcePath;
            Path = source.Path;
            Bounds = source.Bounds;

            SamplePoints = source.SamplePoints;
            SampleNormals = source.SampleNormals;
            SampleTangents = source.SampleTangents;
            SampleBiTangents = source.SampleBiTangents;

            DistanceToStartCurve = SamplePoints.Min(p => startCurve.Bounds.Distance(p));
            IsBoundaryPath = false;

        }

        /// <summary>
        /// Deep copy for another operation: the source curve is cloned, the DCurve3 and the sample
        /// vectors are copied, and the box tree is rebuilt from the new Path. A null SourcePath or
        /// null lists stay null.
        /// </summary>
        public OffsetPath(OffsetPath source, IHasNormalToolpathProvider newOp)
        {
            RingIndex = source.RingIndex;
            Operation = newOp;
            NumSamplePoints = source.NumSamplePoints;
            SampleSegmentLength = source.SampleSegmentLength;

            SourcePath = ((ICloneable)source.SourcePath)?.Clone() as Eyeshot.Entities.ICurve;
            if (source.Path != null)
            {
                Path = new DCurve3(source.Path);
                Bounds = new DCurve3BoxTree(Path);
            }
            else
            {
                Path = null;
                Bounds = null;
            }

            SamplePoints = source.SamplePoints?.ConvertAll(v => new Vector3d(v));
            SampleNormals = source.SampleNormals?.ConvertAll(v => new Vector3d(v));
            SampleTangents = source.SampleTangents?.ConvertAll(v => new Vector3d(v));
            SampleBiTangents = source.SampleBiTangents?.ConvertAll(v => new Vector3d(v));

            DistanceToStartCurve = source.DistanceToStartCurve;
            IsBoundaryPath = false;

        }

        /// <summary>
        /// Requires SourcePath, Path and all four sample lists to be non-null.
        /// </summary>
        public OffsetPath(OffsetPath source, Vector3d translation)
        {
            RingIndex = source.RingIndex;
            Operation = source.Operation;
            NumSamplePoints = source.NumSamplePoints;
            SampleSegmentLength = source.SampleSegmentLength;

            Curve translatedSource = null;
            // Curve instances are cloned; any other ICurve is turned into its NURBS form so that
            // Translate can be called on a separate object.
            if (source.SourcePath is Curve)
            {
                translatedSource = (Curve)((ICloneable)source.SourcePath).Clone();
            }
            else
            {
                translatedSource = source.SourcePath.GetNurbsForm();
            }
            translatedSource.Translate(translation.x, translation.y, translation.z);
            SourcePath = translatedSource;
            Path = new DCurve3(source.Path, translation);
            Bounds = new DCurve3BoxTree(Path);

            // Only positions move. Normals, tangents and bitangents are copied unchanged, because
            // a pure translation does not rotate directions.
            SamplePoints = source.SamplePoints.ConvertAll(v => new Vector3d(v.x + translation.x, v.y + translation.y, v.z + translation.z));
            SampleNormals = source.SampleNormals.ConvertAll(v => new Vector3d(v));
            SampleTangents = source.SampleTangents.ConvertAll(v => new Vector3d(v));
            SampleBiTangents = source.SampleBiTangents.ConvertAll(v => new Vector3d(v));

            DistanceToStartCurve = source.DistanceToStartCurve;
            IsBoundaryPath = false;
        }

        /// <summary>
        /// Tessellation uses a tenth of the deviation, for example 0.05 for a deviation of 0.5. A
        /// null curve leaves Path, Bounds and all sample lists null, with DistanceToStartCurve set
        /// to 0.
        /// </summary>
        public OffsetPath(IHasNormalToolpathProvider op, Eyeshot.Entities.ICurve offsetPath, double deviation, int numSamplePoints = 50, double segmentLength = 0)
        {
            RingIndex = 0;
            Operation = op;
            SourcePath = offsetPath;
            Path = null;
            Bounds = null;
            if(SourcePath != null)
            {
                Path = new DCurve3(SourcePath.ComputeTessellation(deviation * 0.1).ToVector3d(), SourcePath.IsClosed);
                Bounds = new DCurve3BoxTree(Path);
            }

            NumSamplePoints = numSamplePoints;
            SampleSegmentLength = segmentLength;
            if(SourcePath != null)
            {
                (var points, var tangents, var biTangents, var normals) = GetSamplePointsAndTangents(op.ToolpathNormalProvider, Path, numSamplePoints, segmentLength, true);

                SamplePoints = points;
                SampleNormals = normals;
                SampleTangents = tangents;
                SampleBiTangents = biTangents;
            }
            else
            {
                SamplePoints = null;
                SampleNormals = null;
                SampleTangents = null;
                SampleBiTangents = null;
            }
            IsBoundaryPath = false;
            DistanceToStartCurve = 0;
        }

        /// <summary>
        /// Unlike the constructor above, this one requires a non-null curve. It does not request
        /// tangents, normals or bitangents, so those lists come back empty. It also measures the
        /// distance to startCurve.
        /// </summary>
        public OffsetPath(IHasNormalToolpathProvider op, Eyeshot.Entities.ICurve offsetPath, OffsetPath startCurve, double deviation, int numSamplePoints = 50, double segmentLength = 0)
        {
            RingIndex = 0;
            Operation = op;
            SourcePath = offsetPath;
            Path = new DCurve3(SourcePath.ComputeTessellation(deviation * 0.1).ToVector3d(), SourcePath.IsClosed);
            Bounds = new DCurve3BoxTree(Path);
            NumSamplePoints = numSamplePoints;
            SampleSegmentLength = segmentLength;

            (var points, var tangents, var biTangents, var normals) = GetSamplePointsAndTangents(op.ToolpathNormalProvider, Path, numSamplePoints, segmentLength);
            SamplePoints = points;
            SampleNormals = normals;       
            SampleTangents = tangents;
            SampleBiTangents = biTangents;

            DistanceToStartCurve = SamplePoints.Min(p => startCurve.Bounds.Distance(p));
            IsBoundaryPath = false;

        }

        public Eyeshot.Entities.ICurve SourcePath { get; set; }
        public DCurve3 Path { get; set; }
        public DCurve3BoxTree Bounds { get; set; }

        public int RingIndex { get; set; }
        public IHasNormalToolpathProvider Operation { get; set; }
        public int NumSamplePoints { get; set; }
        public double SampleSegmentLength { get; set; }

        public List<Vector3d> SamplePoints { get; set; }
        public List<Vector3d> SampleNormals { get; set; }
        public List<Vector3d> SampleTangents { get; set; }
        public List<Vector3d> SampleBiTangents { get; set; }

        public double DistanceToStartCurve { get; set; }
        public bool IsBoundaryPath { get; set; }

        public static bool operator ==(OffsetPath left, OffsetPath right)
        {
            // Equality looks only at these three references, not at the samples, so separately
            // built paths are equal only when they share the same curve objects and operation.
            return left.SourcePath == right.SourcePath && left.Path == right.Path && left.Operation == right.Operation;
        }

        public static bool operator !=(OffsetPath left, OffsetPath right)
        {
            return !(left == right);
        }

        public override bool Equals(object obj)
        {
            if (((object)this) == null)
                return obj == null;

            if (((object)this) == obj)
                return true;

            // Boxed OffsetPath values are compared through operator ==.
            if (obj is OffsetPath)
                return this == (OffsetPath)obj;
            return false;
        }

        /// <summary>
        /// Uses the same three members as equality, mixed with a factor of 17. Paths that are equal
        /// therefore get equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 0;
            if (SourcePath != null)
            {
                hash = SourcePath.GetHashCode();
            }
            if (Path != null)
            {
                hash *= 17;
                hash += Path.GetHashCode();
            }
            if (Operation != null)
            {
                hash *= 17;
                hash += Operation.GetHashCode();
            }
            return hash;
        }

        /// <summary>
        /// Places points spaced evenly by arc length along path. The start and end vertices are
        /// always included. With segmentLength 0 the spacing is arcLength / pointCount, for example
        /// 100 / 50 = 2. Otherwise segmentLength sets the spacing and pointCount becomes
        /// floor(arcLength / segmentLength), for example 100 / 3 gives 33. Any failure is rethrown
        /// wrapped, with the original as its inner exception.
        /// </summary>
        public static (List<Vector3d> points, List<Vector3d> tangents, List<Vector3d> biTangents, List<Vector3d> normals) GetSamplePointsAndTangents(LaserTools.Core.Geometry.IToolpathNormalProvider normalProvider, DCurve3 path, int pointCount, double segmentLength = 0, bool computeTangentsNormalsBitangents = false)
        {
            try
            {
                var points = new List<Vector3d>();
                var tangents = new List<Vector3d>();
                var biTangents = new List<Vector3d>();
                var normals = new List<Vector3d>();

                var dCurve = path;

                double arcLength = dCurve.ArcLength;

                double segmentDistance = arcLength / pointCount;

                if (segmentLength != 0)
                {
                    segmentDistance = segmentLength;
                    pointCount = (int)(arcLength / segmentLength);
                }

                double totalDistance = 0;
                int j = 0;
                points.Add(dCurve.Start);
                // The start point is already added when this check runs. The check fires even when
                // no normals are requested.
                if (normalProvider == null)
                {
                    throw new Exception("Toolpath normal provider is not initialised.");
                }
                // With the flag off, the tangent, normal and bitangent lists stay empty and only
                // points are produced.
                if (computeTangentsNormalsBitangents)
                {
                    tangents.Add(dCurve.Tangent(0));
                    normals.Add(normalProvider.GetNormalForPoint(dCurve.Start, double.MaxValue));
                    biTangents.Add(tangents.Last().UnitCross(normals.Last()));
                }

                // Each pass stops at pointCount - 1 so that the end vertex added afterwards still
                // fits.
                while (j < dCurve.SegmentCount && points.Count < pointCount - 1)
                {
                    var segment = dCurve.GetSegment(j);
                    // Walks forward over segments, adding up their lengths, until the current
                    // segment ends at least one spacing away from the last placed point or the
                    // segments run out.
                    do
                    {
                        segment = dCurve.GetSegment(j);
                        totalDistance += segment.Length;
                        j++;
                        if (j >= dCurve.SegmentCount)
                            break;
                    } while (points.Last().Distance(segment.P1) < segmentDistance);

                    double t = 0;
                    double overshoot = 0;

                    // Sample i sits at arc distance i * spacing, and i starts at the current point
                    // count. The overshoot past the start of the current segment, divided by its
                    // length, gives t. For example, with spacing 2, a total of 10 and a 3-long
                    // segment, sample 4 gives overshoot 8 - 7 = 1 and t = 1/3.
                    for (double i = 1 * points.Count; i * segmentDistance <= totalDistance; i++)
                    {
                        overshoot = i * segmentDistance - (totalDistance - segment.Length);
                        t = overshoot / segment.Length;

                        // A zero-length segment cannot be divided by, so its end point is used
                        // directly.
                        if (segment.Length == 0)
                        {
                            points.Add(segment.P1);
                        }
                        else
                        {
                            points.Add(segment.PointBetween(t));
                        }
                        if (computeTangentsNormalsBitangents)
                        {
                            tangents.Add(segment.TangentT(t));
                            normals.Add(normalProvider.GetNormalForPoint(points.Last(), double.MaxValue));
                            biTangents.Add(tangents.Last().UnitCross(normals.Last()));
                        }
                    }

                }

                points.Add(dCurve.End);
                if (computeTangentsNormalsBitangents)
                {
                    // The end tangent is taken at the last vertex of the curve rather than from
                    // the last segment.
                    tangents.Add(dCurve.Tangent(dCurve.VertexCount - 1));
                    normals.Add(normalProvider.GetNormalForPoint(dCurve.End, double.MaxValue));
                    biTangents.Add(tangents.Last().UnitCross(normals.Last()));
                }

                return (points, tangents, biTangents, normals);
            }
            catch (Exception e)
            {
                throw new Exception("Could not get SamplePoints", e);
            }
        }

        /// <summary>
        /// Smallest distance from any of this path's sample points to the reference's box tree. It
        /// requires reference.Bounds to be built.
        /// </summary>
        public double MinimalDistanceTo(OffsetPath reference)
        {
            double minDistance = SamplePoints.Min(p => reference.Bounds.Distance(p));
            return minDistance;
        }

        /// <summary>
        /// For each sample point, the nearest vertex of the start path is found. The point counts
        /// as left when it lies on the negative side of the start path's tangent crossed with the
        /// toolpath normal there.
        /// </summary>
        public bool MostlyLeftOf(OffsetPath startPath)
        {
            int leftPoints = 0;

            for (int i = 0; i < this.SamplePoints.Count; i++)
            {
                int nearestVertex = startPath.Path.NearestVertex(this.SamplePoints[i]);
                if (nearestVertex != -1)
                {
                    Vector3d np = startPath.Path.GetVertex(nearestVertex);
                    Vector3d tangent = startPath.Path.Tangent(nearestVertex);
                    Vector3d normal = this.Operation.ToolpathNormalProvider.GetNormalForPoint(np, double.MaxValue);
                    Vector3d localNormal = tangent.UnitCross(normal);
                    Vector3d toCandidate = this.SamplePoints[i] - np;
                    if (localNormal.Dot(toCandidate) < 0)
                    {
                        leftPoints += 1;
                    }
                }
                
            }

            // The threshold is half of the start path's sample count, with integer division, not
            // half of this path's count. For example, 25 start samples need at least 12 left
            // points.
            return leftPoints >= startPath.SamplePoints.Count / 2;
        }

        /// <summary>
        /// Builds a reversed copy: the cloned source curve and a copied DCurve3 are both reversed,
        /// and the samples are recomputed from the new start, which produces points only.
        /// </summary>
        public OffsetPath Reverse()
        {
            var reveresePath = (Eyeshot.Entities.ICurve)((ICloneable)this.SourcePath).Clone();
            reveresePath.Reverse();
            var newPath = new DCurve3(this.Path);
            newPath.Reverse();
            (List<Vector3d> points, List<Vector3d> tangents, List<Vector3d> biTangents, List<Vector3d> normals) = GetSamplePointsAndTangents(Operation.ToolpathNormalProvider, newPath, NumSamplePoints, this.SampleSegmentLength);
            // The box tree is built from the unreversed Path; it holds the same vertices, so
            // distance queries give the same results.
            var newOffsetPath = new OffsetPath
            {
                RingIndex = this.RingIndex,
                Operation = this.Operation,
                SourcePath = reveresePath,
                Path = newPath,
                Bounds = new DCurve3BoxTree(this.Path),
                SamplePoints = points,
                SampleNormals = normals,
                SampleTangents = tangents,
                SampleBiTangents = biTangents,
                DistanceToStartCurve = this.DistanceToStartCurve,
                IsBoundaryPath = this.IsBoundaryPath
            };
            return newOffsetPath;
        }
    }

}
