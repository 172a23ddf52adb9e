/*
 * Extracts a single median curve from the outer loop of a polygon and builds fill curves from it:
 * the median itself, plus offsets of a band around it, all trimmed to offset fill areas. Compute
 * drives the work. ComputeMedialCurve samples the outer loop and builds Voronoi edges from the
 * Delaunay cells of those samples. It keeps only the paths that stay clear of the loop, prunes
 * dangling strips, chains what remains by angle and picks the longest chain, which it extends,
 * smooths and clips back to the loop. Compute stores its results in BoundaryPolygons and
 * FillCurveSets, and GetFillCurves returns null until Compute has run.
 */
using g3;
using gs;
using MIConvexHull;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Debugging;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.Slicer;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace MiteVex.CAM.Geometry
{
    /// <summary>
    /// Fill algorithm that extracts median curves from a polygon and then generates filling by
    /// offsetting these, sweeping area by distance = offset spacing
    /// </summary>
    public class MedianCurveFillPolygon : ICurvesFillPolygon
    {
        /// <summary>
        /// When false, Compute emits only the clipped median curve set and skips the offset infill.
        /// </summary>
        public bool ComputeInfill { get; set; } = true;
        /// <summary>
        /// Leaves Polygon and MedianExtractionSettings null, so both must be assigned before
        /// Compute, which dereferences them.
        /// </summary>
        public MedianCurveFillPolygon()
        {
            FillAreas = new List<GeneralPolygon2d>();
        }

        /// <summary>
        /// fillAreas is stored by reference, not copied, so later changes to the caller's list are
        /// seen by Compute. overlapPolygonOffset becomes OuterBoundaryOffset.
        /// </summary>
        public MedianCurveFillPolygon(GeneralPolygon2d polygon, List<GeneralPolygon2d> fillAreas, double pathSpacing, int numMedianOffsets, double overlapPolygonOffset, double holeOffset, IMedianExtractionSettings extractionSettings)
        {
            this.Polygon = polygon;
            this.FillAreas = fillAreas;
            this.PathSpacing = pathSpacing;
            NumMedianOffsets = numMedianOffsets;
            this.OuterBoundaryOffset = overlapPolygonOffset;
            this.HoleOffset = holeOffset;
            MedianExtractionSettings = extractionSettings;
        }

        /// <summary>
        /// Serves as the thickening width of the band around the median, as the negated offset
        /// step, and as the divisor in GetMaxNumMedianOffsets.
        /// </summary>
        public double PathSpacing { get; set; }
        /// <summary>
        /// Maximum number of offsets of median curve inward. This limit makes sense only if PathSpacing == OffsetSpacing, otherwise the line count doesn't have to correspond to 
        /// area.
        /// </summary>
        public int NumMedianOffsets { get; set; }
        public double OuterBoundaryOffset { get; set; }
        public double HoleOffset { get; set; }
        public IMedianExtractionSettings MedianExtractionSettings { get; set; }

        public GeneralPolygon2d Polygon { get; set; }
        public List<GeneralPolygon2d> FillAreas { get; }

        /// <summary>
        /// Set by Compute to FillAreas offset by OuterBoundaryOffset; both the median and its
        /// offsets are trimmed to these polygons.
        /// </summary>
        public List<GeneralPolygon2d> BoundaryPolygons { get; set; }

        /// <summary>
        /// Replaced on each Compute call: first the "Medial curve" set, then the "Medial infill"
        /// set when infill runs.
        /// </summary>
        public List<FillCurveSet2d> FillCurveSets { get; set; }

        /// <summary>
        /// Returns the longest chained median path, smoothed and clipped to Polygon.Outer. Only the
        /// outer loop is used, so holes contribute no Voronoi sites and do not block the median.
        /// </summary>
        protected PolyLine2d ComputeMedialCurve()
        {
            var voroniVertices = Polygon.AllVerticesItr().Select(v => new DefaultVertex() { Position = new double[] { v.x, v.y } }).ToList();

            var eyePointsLoop = Polygon.Outer.ConvertToLinearPath(0).ConvertToLines();
            var eyeCompLoop = new CompositeCurve(eyePointsLoop);

            // Resamples the outer loop so that long segments get extra Voronoi sites at
            // MinInputPolySegmentLength spacing; denser sites give a finer medial approximation.
            var vertices = eyeCompLoop.GetPointsByLengthPerSegment(MedianExtractionSettings.MinInputPolySegmentLength).ToList().ConvertAll(l => new DefaultVertex() { Position = new double[] { l.X, l.Y } });
            // 1E-10 is the plane-distance tolerance handed to the MIConvexHull triangulation.
            var voronoiMesh = VoronoiMesh.Create<DefaultVertex, Cell>(vertices, 1E-10);

            var resLines = BuildAllVoronoiEdges(voronoiMesh);
            var filteredRes = RemoveOutgoingLines(resLines);

            eyeCompLoop.DebugView(name: "Outer_Contour");
            resLines.DebugView(name: "DEBUG_Voronoi");

            filteredRes.DebugView(name: "Trimmed_Voronoi_Edges");
            var segments = new List<PolyLine2d>();

            // The arrangement splits crossing lines at their intersections, so the extracted graph
            // has a vertex at every crossing of Voronoi edges.
            Arrangement2d g2 = new Arrangement2d(Polygon.Bounds);
            foreach (var item in resLines)
            {
                g2.Insert(item.StartPoint.ToVector2d(), item.EndPoint.ToVector2d());
            }
            var curvesExtracted =  DGraph2Util.ExtractCurves(g2.Graph);
            DGraph2Util.ChainOpenPaths(curvesExtracted);

            // Keeps only the paths whose segments never cross or touch the outer loop, discarding
            // the rays and spokes that run to or past the boundary.
            var filteredEdges = RemoveOutgoingLines(curvesExtracted);

            curvesExtracted.Paths.ConvertAll(ed => new LinearPath(ed.Vertices.ToEyeshotPoints())).DebugView(name: "All Edges");
            filteredEdges.ConvertAll(fe => fe.ConvertToLinearPath(0)).DebugView(name: "Filtered Edges");

            var polyDebug = new Polygon2d(Polygon.Outer).ConvertToLinearPath(0);
            Polygon.Outer.ConvertToLinearPath(0).DebugView(name: "Polygon.outer");

            // Paths with an arc length of 5000 or more are dropped before clipping each remaining
            // path to the outer polygon.
            var overlapLines = filteredEdges.Where(fe => fe.ArcLength < 5000).SelectMany(ce => GeometryUtil.PathOverlap(new GeneralPolygon2d[] { new GeneralPolygon2d(Polygon.Outer) }, ce));

            Arrangement2d overlapGraph = new Arrangement2d(Polygon.Bounds);
            foreach (var item in overlapLines)
            {
                overlapGraph.Insert(item, -1);
            }

            var unionNew = GeometryUtil.Union(overlapLines);

            var lloo = unionNew.Select(vp => vp.ConvertToLinearPath(0)).Where(lp => lp.Length() > 0);
            // First() throws if the union is empty, so at least one clipped path must survive the
            // filters above. The snap tolerance merges endpoints within 1E-6 so that touching
            // pieces share a graph vertex.
            Arrangement2d g = new Arrangement2d(unionNew.First().Bounds);
            g.VertexSnapTol = 1E-6;
            foreach (var item in unionNew)
            {
                g.Insert(item, -1);
            }

            // Prunes the dangling branches so that only the core skeleton is left for curve
            // extraction.
            var ooop = RemoveOuterStrips(g.Graph);
            var curves = DGraph2Util.ExtractCurves(ooop);
            DGraph2Util.ChainOpenPaths(curves);

            var eyePaths = curves.Paths.ConvertAll(pl => pl.ConvertToLinearPath(0));

            // Joins open paths whose ends lie within ExtractionPositionTolerance and meet within
            // the threshold angle, converted to radians.
            DGraph2Util.ChainOpenPathsAlongMinAngle(curves, MedianExtractionSettings.ExtractionPositionTolerance, Utility.DegToRad(MedianExtractionSettings.ExtractionChainingThresholdAngle));
            var eyeRes = curves.Paths.ConvertAll(pl => GeometryUtil.ConvertToLinearPath(pl, 0));
            eyeRes.DebugView(name: "");

            var finalChained = CurveUtil.BuildConnectedCurveSets(eyeRes, MedianExtractionSettings.ExtractionPositionTolerance);
            var finalChainedCompLines = finalChained.ToList().ConvertAll(lp => CurveUtil.BuildCompositeCurve(lp));

            // Chains the pieces again with the final tolerances, keeping only tangential joins,
            // and builds one composite curve per chain.
            var tanFlattened = CurveUtil.BuildTangentiallyConnectedCurveSets(eyeRes, MedianExtractionSettings.FinalChainingPositionTolerance, Utility.DegToRad(MedianExtractionSettings.FinalChainingThresholdAngle)).ToList().ConvertAll(lp => CurveUtil.BuildCompositeCurve(lp));
            tanFlattened.DebugView(name: "");

            // Picks the longest composite curve; on equal lengths the later one wins. Aggregate
            // throws if no chain exists.
            var cList = tanFlattened.Aggregate((i1, i2) => i1.Length() > i2.Length() ? i1 : i2).ConvertToLinearPath(0, 0);

            IList<Vector2d> cList2 = cList.Vertices.ToVector2d(false).ToList();
            // Each end is pushed outward along its end segment by that segment vector times half
            // the total length, which is not normalized. For example, a 40-long curve with a first
            // segment of length 2 gains a new start point 2 × 20 = 40 units beyond the old start.
            var len = cList.Length() * 0.5;
            cList2.Insert(0, cList2.First() + (cList2.First() - cList2[1]) * len);
            cList2.Add(cList2.Last() + (cList2.Last() - cList2[cList2.Count - 2]) * len);

            // Smoothing runs only from index 1 to Count-2, so the two added end points stay fixed
            // while the interior moves.
            CurveUtils.IterativeSmooth(ref cList2, 1, cList2.Count - 2, MedianExtractionSettings.MedianSmoothingSettings.Amount, MedianExtractionSettings.MedianSmoothingSettings.Iterations);

            // The extension makes the curve overshoot the loop; clipping cuts it back so it ends
            // on the boundary. Only the first clipped piece is returned.
            var finalMLine = GeometryUtil.PathOverlap(Polygon.Outer, cList2);
            GeometryUtil.ConvertToLinearPath(Polygon.Outer, 0).DebugView(name: "");
            GeometryUtil.ConvertToLinearPath(finalMLine.First(), 0).DebugView(name: "");

            return finalMLine.First();
        }
        /// <summary>
        /// Accepts a path only when no segment gets an intersection result from the outer loop. A
        /// null result means no hit; Intersects, InvalidQuery and NotComputed each reject the whole
        /// path.
        /// </summary>
        private List<PolyLine2d> RemoveOutgoingLines(DGraph2Util.Curves connectedEdges)
        {
            var poly = new g3.GeneralPolygon2d(Polygon.Outer);

            var searchPolygon = new SegmentSet2d(poly);

            var eyePaths = new List<PolyLine2d>();
            int id = 0;
            foreach (var path in connectedEdges.Paths)
            {
                bool inside = true;
                foreach (var seg in path.SegmentItr())
                {
                    var ii = searchPolygon.FindAnyIntersection(seg, ref id);
                    if (ii == null)
                    {
                        continue;
                    }
                    else if (ii.Result == IntersectionResult.Intersects || ii.Result == IntersectionResult.InvalidQuery || ii.Result == IntersectionResult.NotComputed)
                    {
                        inside = false;
                        break;
                    }
                }
                if (inside)
                {
                    eyePaths.Add(path);
                }
            }

            return eyePaths;
        }

        private List<Line> RemoveOutgoingLines(List<Line> connectedEdges)
        {
            var poly = new g3.GeneralPolygon2d(Polygon.Outer);


            var searchPolygon = new SegmentSet2d(poly);

            var eyePaths = new List<Line>();
            int id = 0;
            foreach (var path in connectedEdges)
            {
                searchPolygon.FindAnyIntersection(new g3.Segment2d(path.StartPoint.ToVector2d(), path.EndPoint.ToVector2d()), ref id);
                eyePaths.Add(path);
            }

            return eyePaths;
        }

        /// <summary>
        /// Builds finite Voronoi edges between the circumcenters of adjacent Delaunay triangles,
        /// plus one long ray for each triangle side on the hull.
        /// </summary>
        private List<Line> BuildAllVoronoiEdges(VoronoiMesh<DefaultVertex, Cell, VoronoiEdge<DefaultVertex, Cell>> voronoiMesh)
        {
            var eyeLines = new List<Line>();
            foreach (var edge in voronoiMesh.Edges)
            {
                var startPnt = CalculateCircumcenter(edge.Source.Vertices).ToEyeshotPoint();
                var endPnt = CalculateCircumcenter(edge.Target.Vertices).ToEyeshotPoint();
                eyeLines.Add(new Line(startPnt, endPnt));
            }

            // A null Adjacency[i] means no neighbour across the side opposite vertex i, so that
            // side lies on the convex hull and needs an unbounded ray.
            foreach (var cell in voronoiMesh.Vertices)
            {
                for (int i = 0; i < 3; i++)
                {
                    if (cell.Adjacency[i] == null)
                    {
                        var start = CalculateCircumcenter(cell.Vertices).ToEyeshotPoint();
                        // The two vertices other than i form the hull side that the ray must
                        // cross.
                        var secondV = cell.Vertices.Where((_, j) => j != i).ToArray();

                        // The result is +100 when the circumcenter and the centroid lie on the
                        // same side of the hull side, so the ray passes through the midpoint of
                        // that side. It is -100 when the circumcenter lies beyond that side, so
                        // the ray points away. For example, with start (0,0) and midpoint (1,0) on
                        // the same side, the end is (100,0).
                        var mod = 100 * IsLeft(secondV[0].ToPoint(), secondV[1].ToPoint(), start) * IsLeft(secondV[0].ToPoint(), secondV[1].ToPoint(), Center(cell));
                        var v1 = (new Point3D(0.5 * (secondV[0].Position[0] + secondV[1].Position[0]), 0.5 * (secondV[0].Position[1] + secondV[1].Position[1])) - start);

                        var end = start + mod * v1;
                        eyeLines.Add(new Line(start, end));
                    }
                }
            }

            return eyeLines;
        }
        private static bool PointInCell(Cell c, Point3D p)
        {
            var p1 = c.Vertices[0].ToPoint();
            var p2 = c.Vertices[1].ToPoint();
            var p3 = c.Vertices[2].ToPoint();

            var c1 = IsLeft(p1, p2, p);
            var c2 = IsLeft(p2, p3, p);
            var c3 = IsLeft(p3, p1, p);

            return c1 == c2 && c2 == c3;
        }

        /// <summary>
        /// Gives 1 when c lies strictly left of a→b (positive cross product) and -1 otherwise, so
        /// collinear points count as right.
        /// </summary>
        private static int IsLeft(Point3D a, Point3D b, Point3D c) => (((b.X - a.X) * (c.Y - a.Y) - (b.Y - a.Y) * (c.X - a.X)) > 0) ? 1 : -1;

        /// <summary>
        /// The centroid always lies inside the triangle, so it serves as the interior reference for
        /// the side test in BuildAllVoronoiEdges.
        /// </summary>
        private static Point3D Center(Cell c)
        {
            Point3D p1 = c.Vertices[0].ToPoint();
            Point3D p2 = c.Vertices[1].ToPoint();
            Point3D p3 = c.Vertices[2].ToPoint();
            return (p1 + p2 + p3) / 3;
        }
        /// <summary>
        /// With fewer than three vertices it yields the zero vector; otherwise it uses only the
        /// first three positions.
        /// </summary>
        private static Vector2d CalculateCircumcenter(DefaultVertex[] vertices)
        {
            if (vertices.Length < 3) return Vector2d.Zero;
            Vector2d p1 = new Vector2d(vertices[0].Position[0], vertices[0].Position[1]);
            Vector2d p2 = new Vector2d(vertices[1].Position[0], vertices[1].Position[1]);
            Vector2d p3 = new Vector2d(vertices[2].Position[0], vertices[2].Position[1]);
            CircumcenterUtil.FindCircumCenter(p1, p2, p3, out var ret);

            return ret;
        }

        /// <summary>
        /// Works on a copy; the input graph is read only. Degrees are taken before any removal, so
        /// the strips are pruned in one pass, and a junction left with a single edge afterwards
        /// stays in the graph.
        /// </summary>
        public static DGraph2 RemoveOuterStrips(DGraph2 graph)
        {
            List<int> removeVertices = new List<int>();
            DGraph2 ret = new DGraph2(graph);
            for (int i = 0; i < graph.MaxEdgeID; i++)
            {
                if (graph.IsEdge(i))
                {
                    Index3i edgeIdxs = graph.GetEdge(i);
                    int aNeighbors = graph.GetVtxEdgeCount(edgeIdxs.a);
                    int bNeighbors = graph.GetVtxEdgeCount(edgeIdxs.b);

                    // If one of the vertices only has one other neighbor, we need to check if it's suitable for removal
                    if (aNeighbors < 2)
                    {
                        if (graph.IsVertex(edgeIdxs.a) && !removeVertices.Contains(edgeIdxs.a))
                        {
                            FindVertexIndicesOnEdgeStripToRemove(ret, removeVertices, edgeIdxs.a);
                        }
                    }
                    else if (bNeighbors < 2)
                    {
                        // b is checked only when a is not a leaf. An isolated edge with two leaves
                        // is still fully removed, because the walk from a marks b too.
                        if (graph.IsVertex(edgeIdxs.b) && !removeVertices.Contains(edgeIdxs.b))
                        {
                            FindVertexIndicesOnEdgeStripToRemove(ret, removeVertices, edgeIdxs.b);
                        }
                    }
                }
            }

            removeVertices.ConvertAll(vid => graph.GetVertex(vid).ToEyeshotPoint()).ConvertAll(p => new devDept.Eyeshot.Entities.Point(p) { LineWeight = 5, LineWeightMethod = colorMethodType.byLayer }).DebugView(name: "");

            // Vertices are removed only after the scan, so edge IDs and degrees stay stable while
            // the strips are collected.
            foreach (var item in removeVertices)
            {
                if (item == -1)
                    continue;
                if (ret.IsVertex(item))
                    ret.RemoveVertex(item, true);
            }

            return ret;
        }

        /// <summary>
        /// Walks from a leaf along chains of vertices with at most two edges, marking each vertex
        /// in toRemove. It stops at the first vertex with three or more edges, which stays
        /// unmarked.
        /// </summary>
        private static void FindVertexIndicesOnEdgeStripToRemove(DGraph2 graph, List<int> toRemove, int firstVertexToRemoveIdx)
        {
            Stack<int> edges = new Stack<int>();

            var vertexStrip = graph.GetVtxEdges(firstVertexToRemoveIdx);
            if (vertexStrip != null)
            {
                var otherVertexIds = vertexStrip.ToList();

                toRemove.Add(firstVertexToRemoveIdx);
                otherVertexIds.ForEach(ve => edges.Push(ve));

                while (edges.Count > 0)
                {
                    var t0 = edges.Pop();

                    if (graph.IsEdge(t0))
                    {
                        Index3i tIndices = graph.GetEdge(t0);

                        int neighborsA = graph.GetVtxEdgeCount(tIndices.a);
                        int neighborsB = graph.GetVtxEdgeCount(tIndices.b);

                        // A vertex of degree 0, 1 or 2 is part of the strip. Its other edges are
                        // queued only when the opposite end is also a strip vertex, so the walk
                        // never goes past a junction.
                        if (neighborsA <= 2 && !toRemove.Contains(tIndices.a))
                        {
                            otherVertexIds = graph.GetVtxEdges(tIndices.a).ToList();
                            if (graph.IsVertex(tIndices.b) && neighborsB <= 2)
                            {
                                otherVertexIds.Remove(t0);
                                otherVertexIds.Remove(-1);
                                //push new edge to process
                                otherVertexIds.ForEach(ve => edges.Push(ve));
                            }

                            toRemove.Add(tIndices.a);
                        }
                        // Same rule mirrored for end b; t0 and -1 are dropped from the list so
                        // that the edge just handled is not queued again.
                        if (neighborsB <= 2 && graph.IsVertex(tIndices.b) && !toRemove.Contains(tIndices.b))
                        {
                            otherVertexIds = graph.GetVtxEdges(tIndices.b).ToList();
                            otherVertexIds.Remove(t0);
                            otherVertexIds.Remove(-1);

                            if (graph.IsVertex(tIndices.a) && neighborsA <= 2)
                            {
                                //push new edge to process
                                otherVertexIds.ForEach(ve => edges.Push(ve));
                            }

                            toRemove.Add(tIndices.b);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns null before the first Compute call.
        /// </summary>
        public List<FillCurveSet2d> GetFillCurves()
        {
            return FillCurveSets;
        }

        /// <summary>
        /// Estimates the widest point of the polygon across the median. Normals with anything other
        /// than exactly two hits are skipped, and the width is the spread between the two hit
        /// parameters.
        /// </summary>
        protected double SampleMaxMedianDist(PolyLine2d median)
        {
            // Compute of the axis orthogonal lines to the polyline (exactly the same amount as the vertices, one for each vertex, while the first and last are orthogonal to different
            // endings) and compute their widths against their polygon contours (it's possible to get 3 hits because of the spline curvature).
            SegmentSet2d polySegments = new SegmentSet2d(new GeneralPolygon2d(this.Polygon.Outer));
            var normalSegments = median.GetAllNormalSegments();
            double maxLen = double.MinValue;
            foreach (var normSeg in normalSegments)
            {
                var ints = new List<double>();
                polySegments.FindAllIntersections(normSeg, ints);
                // Three or more hits can come from curvature, and such normals give no reliable
                // width, so they are ignored.
                if (ints.Count == 2)
                {
                    double curLen = ints.Max() - ints.Min();
                    if (curLen > maxLen)
                    {
                        maxLen = curLen;
                    }
                }
            }
            if (maxLen > double.MinValue)
            {
                return maxLen;
            }

            // Falls back to the diagonal of the median's bounds when no normal has exactly two
            // hits.
            return median.Bounds.DiagonalLength;
        }

        /// <summary>
        /// For example, a width of 10 with PathSpacing 2 gives (10 × 1.5) / 2 = 7.5, which
        /// truncates to 7.
        /// </summary>
        protected int GetMaxNumMedianOffsets(PolyLine2d median)
        {
            // Add 50% just to be sure
            return (int)((SampleMaxMedianDist(median) * 1.5) / this.PathSpacing);
        }

        /// <summary>
        /// Recomputes everything from Polygon and FillAreas on each call. Polygon and
        /// MedianExtractionSettings must be non-null.
        /// </summary>
        public bool Compute()
        {
            FillCurveSets = new List<FillCurveSet2d>();

            var medialCurve = ComputeMedialCurve();

            // Compute the boundary areas from the offsets
            BoundaryPolygons = GeometryUtil.Offset(FillAreas, OuterBoundaryOffset);

            // The median is clipped to the offset fill areas, so parts outside BoundaryPolygons do
            // not appear in the median set.
            var medialCurveCut = GeometryUtil.PathOverlap(BoundaryPolygons, medialCurve);
            var medialCurveFillSet = new FillCurveSet2d("Medial curve");
            medialCurveFillSet.Append(medialCurveCut, FillTypeFlags.OpenShellCurve);
            FillCurveSets.Add(medialCurveFillSet);

            

            // Only if we have at least 1 offset left
            if (this.ComputeInfill && NumMedianOffsets > 0)
            {
                // Compute the polygon around the medial curve
                var thickMedianCurvePoly = new GeneralPolygon2d(GeometryUtil.ThickenPolyLine(medialCurve, PathSpacing, cornerType.Sharp, cornerType.Sharp));
                medialCurve.ConvertToLinearPath(0).DebugView(name: "medial as linear path");
                thickMedianCurvePoly.Outer.ConvertToLinearPath(0).DebugView(name: "thickened medial");
                var medialCurvesOffsets = new List<PolyLine2d>();

                var pepper = new List<GeneralPolygon2d>() { thickMedianCurvePoly };

                if (this.NumMedianOffsets > 0)
                {
                    // The count passed is one less than NumMedianOffsets, so a setting of 3
                    // requests 2 offsets of the thickened band, each trimmed to BoundaryPolygons.
                    var medialCurveOffsets = GeometryUtil.TrimmedOffset(NumMedianOffsets - 1, -PathSpacing, this.MedianExtractionSettings.FinalChainingPositionTolerance, pepper, new List<GeneralPolygon2d>(), BoundaryPolygons, out _);
                    medialCurvesOffsets.AddRange(medialCurveOffsets);
                }
                else
                {
                    var medialCurveOffsets = GeometryUtil.TrimmedOffset(GetMaxNumMedianOffsets(medialCurve), -PathSpacing, this.MedianExtractionSettings.FinalChainingPositionTolerance, pepper, new List<GeneralPolygon2d>(), BoundaryPolygons, out _);
                    medialCurvesOffsets.AddRange(medialCurveOffsets);
                }
                
                var medialOffsetsFillSet = new FillCurveSet2d("Medial infill");
                foreach (var line in medialCurvesOffsets)
                {
                    // Each trimmed offset becomes a separate polyline flagged as solid infill.
                    medialOffsetsFillSet.Append(new FillPolyline2d(line, FillTypeFlags.SolidInfill));
                }
                FillCurveSets.Add(medialOffsetsFillSet);
            }

            
            // Reports success on every path that returns; failures surface as exceptions, for
            // example from First() or Aggregate on empty results.
            return true;
        }
    }
}
