/*
 * Builds a binary tree of axis-aligned boxes over line segments, which are index pairs into a
 * point array, and answers two queries with it: the segment nearest a pick ray within a distance,
 * and all segments touching a box. Nodes live in one flat array in pre-order with the root at
 * index 0. Construction drops zero-length segments, then recursively splits each node's lines at
 * the mean of their bounds on whichever axis best balances the two sides. Both queries recurse
 * from node 0 and prune subtrees whose boxes miss the query. The ray query narrows a ray-parameter
 * interval on the way down and updates a shared PickResult by reference.
 */
using devDept.Geometry;
using MiteVex.LaserTools.Core.Geometry;
using Serilog;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace MiteVex.LaserTools.Core.Util
{
    /// <summary>
    /// Min and Max bound the endpoints of the node's lines. SplitAxis -1 marks a leaf, and only
    /// leaves hold LineIndices; inner nodes refer to their children by index into the node array.
    /// </summary>
    public class LineOctreeNode
    {
        public Point3D Min;
        public Point3D Max;
        public List<int> LineIndices;
        public int LeftChild = -1;
        public int RightChild = -1;
        public int SplitAxis = -1;
    }

    /// <summary>
    /// Weight ranks candidates as RayParam * 0.01 + Distance, and lower wins. An unset result has
    /// LineIndex -1, a null Line and infinite Weight.
    /// </summary>
    public class PickResult
    {
        public IndexLine Line;
		public int LineIndex;
		public double RayParam;
        public double Distance;
        public double Weight;
    }

    public class LineOctree
    {
        private Stopwatch m_IterationSW;
        private Stopwatch m_LineCheckSW;
        private int m_LineCheckCount;

        private Point3D[] m_Points;
        private IndexLine[] m_Lines;
        private LineOctreeNode[] m_Nodes;

        public LineOctree(Point3D[] points, IndexLine[] lines, int maxLinesPerNode)
        {
            this.m_Points = points;
            this.m_Lines = lines;
            this.MaxLinesPerNode = maxLinesPerNode;
            this.m_Nodes = this.BuildTree();
            this.m_IterationSW = new Stopwatch();
            this.m_LineCheckSW = new Stopwatch();
        }

        public int MaxLinesPerNode { get; private set; }

        public PickResult GetClosestLine(Point3D pickRayStart, Vector3D pickRayDir, double maxDist)
        {
            PickResult res = new PickResult();
            // Infinite Weight lets the first candidate within range replace this empty result.
            res.Distance = double.PositiveInfinity;
            res.RayParam = double.NaN;
            res.Line = null;
            res.LineIndex = -1;
            res.Weight = double.PositiveInfinity;
            this.m_LineCheckCount = 0;
            this.m_IterationSW.Start();
            // The interval [0, +inf) keeps only points at or beyond rayStart along the ray. The
            // stopwatch is started without a reset, so its time accumulates across calls, while
            // the check count restarts at zero.
            this.FindClosestLine(0, pickRayStart, pickRayDir, maxDist, 0, double.PositiveInfinity, ref res);
            this.m_IterationSW.Stop();
            return res;
        }

        public IndexLine[] GetLinesInAABB(Point3D aabbMin, Point3D aabbMax, out int[] lineIndices)
        { 
            var lines = new List<IndexLine>();
            var tempLineIndices = new List<int>();
            this.FindLinesInBox(0, aabbMin, aabbMax, ref lines, ref tempLineIndices);
            // The returned lines and indices are parallel arrays. Each line sits in exactly one
            // leaf, so neither array holds duplicates.
            lineIndices = tempLineIndices.ToArray();
            return lines.ToArray();
        }

        private void FindLinesInBox(int nodeIdx, Point3D aabbMin, Point3D aabbMax, ref List<IndexLine> results, ref List<int> lineIndices)
        {
            var node = this.m_Nodes[nodeIdx];
            // Pruning: if the query box misses this node's box, no line below the node can touch
            // it.
            if (!BoundingBoxUtil.Intersects(node.Min, node.Max, aabbMin, aabbMax)) return;
            if (node.SplitAxis == -1)
            {
                for (int i = 0; i < node.LineIndices.Count; ++i)
                {
                    int lineIdx = node.LineIndices[i];
                    IndexLine line = this.m_Lines[lineIdx];
                    var pt1 = this.m_Points[line.V1];
                    var pt2 = this.m_Points[line.V2];
                    if (BoundingBoxUtil.IntersectLineAndAABB(pt1, pt2, aabbMin, aabbMax))
                    {
                        lineIndices.Add(lineIdx);
                        results.Add(line);                    
                    }
                }
                return;
            }
            this.FindLinesInBox(node.LeftChild, aabbMin, aabbMax, ref results, ref lineIndices);
            this.FindLinesInBox(node.RightChild, aabbMin, aabbMax, ref results, ref lineIndices);
        }

        private bool FindClosestLine(int nodeIdx, Point3D rayStart, Vector3D rayDir, double maxDist, double minRayParam, double maxRayParam, ref PickResult result)
        {
            var node = this.m_Nodes[nodeIdx];
            double tLocalMin, tLocalMax;
            // Test if ray intersects the node.
            if (!this.IntersectBoxWithLine(node.Min, node.Max, rayStart, rayDir, maxDist, minRayParam, maxRayParam, out tLocalMin, out tLocalMax))
            { 
                return false;
            }
            if (node.SplitAxis == -1)
            {
				return this.FindClosestLine(node.LineIndices, rayStart, rayDir, maxDist, tLocalMin, tLocalMax, ref result);
            }
            // If the ray direction in positive that means starting from leftchildren will give us a better chance to 
            // find the closer line in the ray direction.
            bool hit1 = false;
            bool hit0 = false;
            // Lines on the left tend to have lower coordinates on the split axis, so a ray
            // pointing in the positive direction visits the left child first. The second child is
            // searched only when the first reports no hit.
            if (rayDir[node.SplitAxis] > 0)
            {
                hit1 = FindClosestLine(node.LeftChild, rayStart, rayDir, maxDist, tLocalMin, tLocalMax, ref result);
                if (!hit1)
                {
                    hit0 = FindClosestLine(node.RightChild, rayStart, rayDir, maxDist, tLocalMin, tLocalMax, ref result);
                }
            }
            else
            {
                hit0 = FindClosestLine(node.RightChild, rayStart, rayDir, maxDist, tLocalMin, tLocalMax, ref result);
                if (!hit0)
                {
                    hit1 = FindClosestLine(node.LeftChild, rayStart, rayDir, maxDist, tLocalMin, tLocalMax, ref result);
                }
            }
            return hit0 || hit1;
        }
        private bool FindClosestLine(List<int> lineIndices, Point3D rayStart, Vector3D rayDir, double maxDist, double minRayParam, double maxRayParam, ref PickResult result)
        {
            this.m_LineCheckSW.Start();
            bool hit = false;
            for (int i = 0; i < lineIndices.Count; ++i)
            {
                this.m_LineCheckCount++;
                int lineIdx = lineIndices[i];
                Point3D pointOnLine;
                double rayParam;
                this.ClosestParamPair(this.m_Points[this.m_Lines[lineIdx].V1], this.m_Points[this.m_Lines[lineIdx].V2],
                    rayStart, rayDir, out pointOnLine, out rayParam);
                // The candidate is skipped if it has no point on the segment or if its closest ray
                // point lies outside this node's clipped interval.
                if (pointOnLine == null || rayParam < minRayParam || rayParam > maxRayParam) continue;
                var closestVec = new Vector3D(rayStart, pointOnLine);
                // Subtracting the component along rayDir leaves the offset perpendicular to the
                // ray; this is the true perpendicular part when rayDir has unit length.
                closestVec -= rayDir * Vector3D.Dot(rayDir, closestVec); // The rejection vector
                var closestRayDist = closestVec.Length;
                if (closestRayDist > maxDist) continue;
				// Example: a line at ray parameter 50 and distance 0.3 weighs 0.8, while one at
				// parameter 10 and distance 0.5 weighs 0.6 and wins, so nearer lines along the ray
				// are slightly favoured.
				var weight = rayParam * 0.01 + closestRayDist;
                if (weight < result.Weight)
                {
                    result.LineIndex = lineIndices[i];
                    result.Line = this.m_Lines[result.LineIndex];
                    result.RayParam = rayParam;
                    result.Distance = closestRayDist;
                    result.Weight = weight;
                }
            }
			this.m_LineCheckSW.Stop();
            return hit;
        }

        private LineOctreeNode[] BuildTree()
        {
            var swTreeCtor = new Stopwatch();
            swTreeCtor.Start();
            var allIndices = new List<int>();
            // Prepare the indices and bounding boxes for all lines:
            for (int i = 0; i < this.m_Lines.Length; ++i)
            {
                // Equal vertex indices mean zero length. Such lines never enter the tree, so no
                // query returns them.
                if (m_Lines[i].V1 == m_Lines[i].V2)
                {
                    // Omit lines of zero length.
                    continue;
                }
                allIndices.Add(i);
            }
            var globalMin = new Point3D(double.PositiveInfinity, double.PositiveInfinity, double.PositiveInfinity);
            var globalMax = new Point3D(double.NegativeInfinity, double.NegativeInfinity, double.NegativeInfinity);
            var lineBounds = new List<Point3D[]>();
            // Bounds are built for every line, including skipped ones, so lineBounds stays indexed
            // by the original line index that ComputeSplitValues uses.
            for (int i = 0; i < this.m_Lines.Length; ++i)
            {
                var pt1 = this.m_Points[this.m_Lines[i].V1];
                var pt2 = this.m_Points[this.m_Lines[i].V2];
                var bound = new Point3D[] {  // Create a bounding box for the current line.
                    new Point3D(Math.Min(pt1.X, pt2.X), Math.Min(pt1.Y, pt2.Y), Math.Min(pt1.Z, pt2.Z)),
                    new Point3D(Math.Max(pt1.X, pt2.X), Math.Max(pt1.Y, pt2.Y), Math.Max(pt1.Z, pt2.Z))
                };
                globalMin.X = Math.Min(bound[0].X, globalMin.X);
                globalMin.Y = Math.Min(bound[0].Y, globalMin.Y);
                globalMin.Z = Math.Min(bound[0].Z, globalMin.Z);
                globalMax.X = Math.Max(bound[1].X, globalMax.X);
                globalMax.Y = Math.Max(bound[1].Y, globalMax.Y);
                globalMax.Z = Math.Max(bound[1].Z, globalMax.Z);
                lineBounds.Add(bound);
            }
            var nodes = new List<LineOctreeNode>(); // The vector storing all nodes of the tree
            // nodes is passed by ref and BuildNode appends to it, so the root ends up at index 0.
            this.BuildNode(allIndices, lineBounds, 0, ref nodes); // Start tree construction
            swTreeCtor.Stop();
            Log.Debug("Tree construction took {0:F3} ms", swTreeCtor.Elapsed.TotalMilliseconds);
            return nodes.ToArray();
        }
        private int BuildNode(List<int> lines, List<Point3D[]> lineBounds, int depth, ref List<LineOctreeNode> nodeList)
        {
            var min = new Point3D(double.PositiveInfinity, double.PositiveInfinity, double.PositiveInfinity);
            var max = new Point3D(double.NegativeInfinity, double.NegativeInfinity, double.NegativeInfinity);
            // An empty line list leaves min at +inf and max at -inf, giving a box that no query
            // intersects.
            for (int i = 0; i < lines.Count; ++i)
            {
                min.X = Math.Min(this.m_Points[this.m_Lines[lines[i]].V1].X, min.X);
                min.Y = Math.Min(this.m_Points[this.m_Lines[lines[i]].V1].Y, min.Y);
                min.Z = Math.Min(this.m_Points[this.m_Lines[lines[i]].V1].Z, min.Z);
                min.X = Math.Min(this.m_Points[this.m_Lines[lines[i]].V2].X, min.X);
                min.Y = Math.Min(this.m_Points[this.m_Lines[lines[i]].V2].Y, min.Y);
                min.Z = Math.Min(this.m_Points[this.m_Lines[lines[i]].V2].Z, min.Z);
                max.X = Math.Max(this.m_Points[this.m_Lines[lines[i]].V1].X, max.X);
                max.Y = Math.Max(this.m_Points[this.m_Lines[lines[i]].V1].Y, max.Y);
                max.Z = Math.Max(this.m_Points[this.m_Lines[lines[i]].V1].Z, max.Z);
                max.X = Math.Max(this.m_Points[this.m_Lines[lines[i]].V2].X, max.X);
                max.Y = Math.Max(this.m_Points[this.m_Lines[lines[i]].V2].Y, max.Y);
                max.Z = Math.Max(this.m_Points[this.m_Lines[lines[i]].V2].Z, max.Z);
            }
            var node = new LineOctreeNode() { Min = min, Max = max };
            // The node is appended before its children are built, so each parent's index is lower
            // than its children's.
            int myIndex = nodeList.Count;
            nodeList.Add(node);

            if (lines.Count > this.MaxLinesPerNode) // Handle split case
            {
                List<int>[] leftLines = new List<int>[3];
                List<int>[] rightLines = new List<int>[3];
                int[] differences = new int[3];
                for (int i = 0; i < 3; ++i)
                {
                    List<int> left, right;
                    this.ComputeSplitValues(lines, lineBounds, min, max, i, out left, out right);
                    leftLines[i] = left;
                    rightLines[i] = right;
                    differences[i] = Math.Abs(left.Count - right.Count); // Determine how many lines are on each side
                }
                node.SplitAxis = 0;
                // Ties go towards the higher axis. Differences {2,2,2} give axis 2, {1,1,3} give
                // axis 1, and {3,1,1} give axis 2.
                if (differences[1] <= differences[0] && differences[1] < differences[2])
                {
                    node.SplitAxis = 1;
                }
                else if (differences[2] <= differences[1] && differences[2] <= differences[0])
                {
                    node.SplitAxis = 2;
                }
                // If the chosen axis puts every line on one side, the node stays a leaf holding
                // all its lines, even above MaxLinesPerNode. Without this check the recursion
                // would never end.
                if (leftLines[node.SplitAxis].Count == 0 || rightLines[node.SplitAxis].Count == 0)
                {
                    node.SplitAxis = -1;
                    node.LineIndices = lines;
                }
                else
                {
                    node.LeftChild = this.BuildNode(leftLines[node.SplitAxis], lineBounds, depth + 1, ref nodeList);
                    node.RightChild = this.BuildNode(rightLines[node.SplitAxis], lineBounds, depth + 1, ref nodeList);
                }
            }
            else // Save lines indices on leaf cells
            {
                node.LineIndices = lines;
            }
            return myIndex;
        }

        /// <summary>
        /// Slab test: on each axis the ray's entry and exit parameters for the box grown by
        /// tolerance are intersected with the running [tMin, tMax], and the test fails as soon as
        /// the interval is empty. Example: x range [0, 10], tolerance 1, start x -5, direction x 1
        /// gives t1 = 4 and t2 = 16.
        /// </summary>
        public bool IntersectBoxWithLine(Point3D min, Point3D max, Point3D rayStart, Vector3D rayDir, double tolerance,
            double lineMinParam, double lineMaxParam, out double tMin, out double tMax)
        {
            tMin = lineMinParam;
            tMax = lineMaxParam;
            for (int i = 0; i < 3; ++i) // Iterate 3 times to check each plane once, but break once a plane was missed.
            {
                double invDir = 1.0 / rayDir[i];
                double t1 = (min[i] - tolerance - rayStart[i]) * invDir;
                double t2 = (max[i] + tolerance - rayStart[i]) * invDir;
                // A negative direction component makes t1 the larger value, so the two are swapped
                // before narrowing.
                if (t1 < t2)
                {
                    tMin = Math.Max(t1, tMin);
                    tMax = Math.Min(t2, tMax);
                }
                else
                {
                    tMin = Math.Max(t2, tMin);
                    tMax = Math.Min(t1, tMax);
                }
                if (tMin > tMax) return false;
            }
            return true;
        }
        /// <summary>
        /// Returns false when the ray is within 1e-5 of parallel to the axis-aligned plane.
        /// Otherwise interParam is where the ray meets the plane at coordinate planeCoord.
        /// </summary>
        private bool IntersectPlane(int planeAxis, double planeCoord, Point3D rayStart, Vector3D rayDir, out double interParam)
        {
            interParam = double.NaN;
            if (Math.Abs(rayDir[planeAxis]) < 1e-5) return false;
            double invDir = 1.0 / rayDir[planeAxis];
            interParam = (planeCoord - rayStart[planeAxis]) * invDir;
            return true;
        }
        private void ClosestParamPair(Point3D lineStart, Point3D lineEnd, Point3D rayStart, Vector3D rayDir, out Point3D pointOnLine, out double rayParam)
        {
            pointOnLine = null;
            double lineParam = double.NaN;
            rayParam = double.NaN;

            var p0p1 = new Vector3D(lineStart, lineEnd);
            var p0r = new Vector3D(lineStart, rayStart);
            var lineLength = p0p1.Length;
            // Once normalised, lineParam measures length along the segment, so clamping it to [0,
            // lineLength] keeps the point on the segment.
            p0p1 *= 1.0 / lineLength; // Normalize p0p1, don't use Normalize() function here since this will also trigger Length()
            // Precompute the dot product results:
            double dotPP = Vector3D.Dot(p0p1, p0p1);
            double dotPD = Vector3D.Dot(p0p1, rayDir);
            double dotDD = Vector3D.Dot(rayDir, rayDir);
            double denominator = dotPP * dotDD - dotPD * dotPD;
            // A near-zero denominator means the segment and ray are parallel. The segment start is
            // used, and its projection onto the ray gives rayParam when rayDir has unit length.
            if (Math.Abs(denominator) < 1e-6)
            {
                lineParam = 0;
                rayParam = -Vector3D.Dot(p0r, rayDir);
            }
            else
            {
                double dotPP0 = Vector3D.Dot(p0p1, p0r);
                double dotP0D = Vector3D.Dot(rayDir, p0r);
                double temp = 1.0 / (-denominator); // 1.0 / denominator is kind of slow, 1.0 / -denominator and later on compute the negated dot product results so we only need multiplications:
                // This is the closest point between the infinite line and the ray, clamped to the
                // segment.
                lineParam = Math.Max(0, Math.Min((dotPD * dotP0D - dotDD * dotPP0) * temp, lineLength));
                // The ray parameter is recomputed for the clamped segment point, so it is the ray
                // point nearest that point: t = (lineParam * dotPD - dotP0D) / dotDD.
                rayParam = (lineParam * dotPD - dotP0D) / dotDD;
            }
            if (lineParam >= 0 && lineParam <= lineLength)
            {
                pointOnLine = lineStart + p0p1 * lineParam;
            }
            else
            {
                pointOnLine = null;
            }
        }

        private void ComputeSplitValues(List<int> lines, List<Point3D[]> lineBounds, Point3D min, Point3D max, int splitAxis, out List<int> leftLines, out List<int> rightLines)
        {
            double splitPos = 0;
            foreach (var lineIdx in lines)
            {
                // Sums the min and max of each line's bounds; dividing by twice the count gives
                // the mean of the bound centres on this axis.
                splitPos += lineBounds[lineIdx][0][splitAxis] + lineBounds[lineIdx][1][splitAxis];
            }
            splitPos /= lines.Count * 2;
            double realSplitPos = splitPos;
            leftLines = new List<int>();
            rightLines = new List<int>();
            foreach (var lineIdx in lines)
            {
                // The flags are true when the line's bound starts below the split and when it ends
                // above it. A line with both flags straddles the split.
                bool pt0IsLeft = lineBounds[lineIdx][0][splitAxis] < realSplitPos;
                bool pt1IsLeft = lineBounds[lineIdx][1][splitAxis] > realSplitPos;
                if (pt0IsLeft && pt1IsLeft)
                {
                    // Straddling lines go to the side holding their midpoint. Example: with a
                    // split at 5, bounds [2, 8] have midpoint 5, which is not below 5, so the line
                    // goes right; [1, 4] goes left and [6, 9] goes right.
                    if ((lineBounds[lineIdx][0][splitAxis] + lineBounds[lineIdx][1][splitAxis]) * 0.5 < realSplitPos)
                    {
                        leftLines.Add(lineIdx);
                    }
                    else
                    {
                        rightLines.Add(lineIdx);
                    }
                }
                else if (pt0IsLeft)
                {
                    leftLines.Add(lineIdx);
                }
                else
                {
                    rightLines.Add(lineIdx);
                }
            }
        }
    }
}
