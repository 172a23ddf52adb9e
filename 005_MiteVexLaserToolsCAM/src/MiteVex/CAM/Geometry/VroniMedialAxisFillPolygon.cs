/*
 * Builds laser fill paths for one polygon. The Vroni wrapper computes its medial axis, the longest
 * tangentially chained medial curve is kept, and that curve is clipped to the offset fill areas.
 * Compute is the entry point: it fills BoundaryPolygons and FillCurveSets, which GetFillCurves
 * then returns, so Polygon, MedianExtractionSettings, PathSpacing and the offsets must be set
 * before Compute runs. The medial curve becomes an open shell curve. When infill is enabled, the
 * curve is also thickened by PathSpacing and offset at -PathSpacing steps to form solid infill.
 * The static graph helpers trim dangling strips from a DGraph2 and do not depend on Compute.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using g3;
using gs;
using MIConvexHull;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Debugging;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util.SimplifyPolyline;
using MiteVex.Slicer;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace MiteVex.CAM.Geometry
{
    public class VroniMedialAxisFillPolygon : ICurvesFillPolygon
    {
        /// <summary>
        /// Only FillAreas is initialised here; Polygon and MedianExtractionSettings must be
        /// assigned before Compute.
        /// </summary>
        public VroniMedialAxisFillPolygon()
        {
        FillAreas = new List<GeneralPolygon2d>();
        }

        /// <summary>
        /// Gates only the infill stage of Compute; the medial curve set is produced regardless.
        /// </summary>
        public bool ComputeInfill { get; set; } = true;

        public VroniMedialAxisFillPolygon(GeneralPolygon2d polygon, List<GeneralPolygon2d> fillAreas, double pathSpacing, int numMedianOffsets, double overlapPolygonOffset, double holeOffset, IMedianExtractionSettings extractionSettings)
        {
            Polygon = polygon;
            // The list is kept by reference, so changes the caller makes before Compute are seen
            // when BoundaryPolygons is built from it.
            FillAreas = fillAreas;
            PathSpacing = pathSpacing;
            NumMedianOffsets = numMedianOffsets;
            OuterBoundaryOffset = overlapPolygonOffset;
            HoleOffset = holeOffset;
            MedianExtractionSettings = extractionSettings;
        }

        public double PathSpacing { get; set; }
        public int NumMedianOffsets { get; set; }
        public double OuterBoundaryOffset { get; set; }
        public double HoleOffset { get; set; }
        public IMedianExtractionSettings MedianExtractionSettings { get; set; }
        public GeneralPolygon2d Polygon { get; set; }
        public List<GeneralPolygon2d> FillAreas { get; }
        public List<GeneralPolygon2d> BoundaryPolygons { get; set; }
        public List<FillCurveSet2d> FillCurveSets { get; set; }

        /// <summary>
        /// Turns the outer boundary of Polygon and each of its holes into closed loops of input
        /// segments. Each pair of consecutive vertices gives one segment, and a final segment joins
        /// the last vertex back to the first, so a 4-vertex square yields 4 segments. A loop with
        /// no vertices makes First throw.
        /// </summary>
        protected List<MiteVex.VroniWrapper.InputSegment> ConvertToSegments(GeneralPolygon2d poly)
        {
            var polyVerts = Polygon.Outer.VerticesItr(false).ToList().ConvertAll(v => new MiteVex.VroniWrapper.InputPoint(v.x, v.y));

            var segments = new List<MiteVex.VroniWrapper.InputSegment>();
            for (int i = 1; i < polyVerts.Count; i++)
            {
                segments.Add(new MiteVex.VroniWrapper.InputSegment(polyVerts[i-1].x1, polyVerts[i-1].y1, polyVerts[i].x1, polyVerts[i].y1));
            }

            var polygonStart = polyVerts.First();
            var polygonEnd = polyVerts.Last();
            // This closing segment makes each loop contribute exactly as many segments as it has
            // vertices.
            segments.Add(new MiteVex.VroniWrapper.InputSegment(polygonEnd.x1, polygonEnd.y1, polygonStart.x1, polygonStart.y1));


            foreach (Polygon2d pl in Polygon.Holes)
            {
	            var verts = pl.VerticesItr(false).ToList().ConvertAll(v => new MiteVex.VroniWrapper.InputPoint(v.x, v.y));
	            for (int i = 1; i < verts.Count; i++)
                {
		            segments.Add(new MiteVex.VroniWrapper.InputSegment(verts[i-1].x1, verts[i-1].y1, verts[i].x1, verts[i].y1));
	            }
                var vertStart = verts.First();
                var vertEnd = verts.Last();
                segments.Add(new MiteVex.VroniWrapper.InputSegment(vertEnd.x1, vertEnd.y1, vertStart.x1, vertStart.y1));
            }

            return segments;
        }

        /// <summary>
        /// Compute the medial axis of the polygon
        /// </summary>
        protected List<PolyLine2d> ComputeMedialCurve()
        {
            // The wrapper is reset in the finally block whether the computation succeeds or
            // throws.
            var vroni = new MiteVex.VroniWrapper.API();
            try
            {
                var inputSegments = ConvertToSegments(Polygon);

                Polygon.Outer.ConvertToLinearPath(0).DebugView(Color.Red);

                vroni.InitializeProgram();

                ValueType arayInput;
                // The out value is unboxed to bool and fed to ComputeVD, so InitializeProgram,
                // ArrayInput, ComputeVD and ComputeWMAT must run in this order.
                vroni.ArrayInput(null, inputSegments.ToArray(), null, out arayInput);

                vroni.ComputeVD(false, (bool)arayInput, true, 3, 0, 0, null, false, false, false, null, true);
                vroni.ComputeWMAT(true, 0, 0.1, true, true, false);

                var maSegments = vroni.API_OutputMASegments();

                var medialCurves = new List<PolyLine2d>();
                foreach (var res in maSegments)
                {
                    // Each output chain becomes one polyline made of the end point of every
                    // segment, preceded by the start point of the first, so k segments give k+1
                    // vertices.
                    var v = res.Select(ma => new Vector2d(ma.x2, ma.y2)).ToList();
                    v.Insert(0, new Vector2d(res.First().x1, res.First().y1));
                    var pll = new PolyLine2d(v);
                    medialCurves.Add(pll);
                }
                var medialPolylines = medialCurves.ConvertAll(pll => pll.ConvertToLinearPath(0));

                // Chains medial polylines into composite curves using 1e-6 as the position
                // tolerance and PI/18 (10 degrees) as the angle tolerance.
                var docCurves = CurveUtil.BuildTangentiallyConnectedCurveSets(medialPolylines, 1e-6, Math.PI/18).ConvertAll(lp => CurveUtil.BuildCompositeCurve(lp));
                docCurves.DebugView(default(Color), "medial path: tang sets");

                // First throws when nothing was chained. In the linear scan only a strictly longer
                // curve replaces the current one, so the earliest curve wins ties.
                var longestMedialCurve = docCurves.First();
                foreach (var chainedMa in docCurves)
                {
                    if (chainedMa.Length() > longestMedialCurve.Length())
                        longestMedialCurve = chainedMa;
                }

                medialCurves.Clear();
                // Tessellates at 0.01, then simplifies with ExtractionPositionTolerance as both
                // tolerance arguments. The point order is reversed before the polyline is built.
                var points = SimplificationHelpers.Simplify(longestMedialCurve.ComputeTessellation(0.01), MedianExtractionSettings.ExtractionPositionTolerance, MedianExtractionSettings.ExtractionPositionTolerance).ToList();
                points.Reverse();
                var longestMedialCurvePll = new g3.PolyLine2d(points.ToVector2d());
                medialCurves.Add(longestMedialCurvePll);

                // Clipping is done against a 0.05 offset of the polygon, and the single curve may
                // come back as several pieces, all of which are returned.
                var fillShape = GeometryUtil.Offset(Polygon, 0.05);
                var overlapPaths = new List<PolyLine2d>();
                foreach (var line in medialCurves)
                {
                    var lineOverlap = GeometryUtil.PathOverlap(fillShape, line);
                    overlapPaths.AddRange(lineOverlap);
                }
                return overlapPaths;
            }
            catch (Exception e)
            {
                // Only the message is carried over; the inner exception's type and stack trace are
                // not kept.
                throw new Exception("Error in Vroni wrapper: " + e.Message);
            }
            finally
            {
                vroni.ResetAll();
            }
        }


        /// <summary>
        /// With fewer than three vertices the result is Vector2d.Zero, which cannot be told apart
        /// from a real circumcentre at the origin. Vertices beyond the third are ignored.
        /// </summary>
        private static Vector2d CalculateCircumcenter(DefaultVertex[] vertices)
        {
            if (vertices.Length < 3)
                return Vector2d.Zero;

            var v0 = new Vector2d(vertices[0].Position[0], vertices[0].Position[1]);
            var v1 = new Vector2d(vertices[1].Position[0], vertices[1].Position[1]);
            var v2 = new Vector2d(vertices[2].Position[0], vertices[2].Position[1]);
            Vector2d result;
            CircumcenterUtil.FindCircumCenter(v0, v1, v2, out result);
            return result;
        }


        /// <summary>
        /// Works on a copy, so the input graph is left unchanged. Each edge with an endpoint of
        /// degree below 2 starts a strip walk, and all collected vertices are removed afterwards.
        /// Detection reads the original graph and the walk reads the clone, which stay identical
        /// until the removal loop.
        /// </summary>
        public static DGraph2 RemoveOuterStrips(DGraph2 graph)
        {
            var toRemove = new List<int>();
            var gclone = new DGraph2(graph);
            for (int i = 0; i < graph.MaxEdgeID; i++)
            {
                if (!graph.IsEdge(i))
                    continue;

                var edge = graph.GetEdge(i);
                var vtx0EdgeCount = graph.GetVtxEdgeCount(edge.a);
                var vtx1EdgeCount = graph.GetVtxEdgeCount(edge.b);

                // When both ends of an edge dangle, only edge.a starts a walk, and that walk can
                // still reach edge.b.
                if (vtx0EdgeCount < 2)
                {
                    if (graph.IsVertex(edge.a) && !toRemove.Contains(edge.a))
                        FindVertexIndicesOnEdgeStripToRemove(gclone, toRemove, edge.a);

                }
                else if (vtx1EdgeCount < 2)
                {
                    if (graph.IsVertex(edge.b) && !toRemove.Contains(edge.b))
                        FindVertexIndicesOnEdgeStripToRemove(gclone, toRemove, edge.b);
                }
            }
            var verts = toRemove.ConvertAll(v => graph.GetVertex(v).ToEyeshotPoint(false)).ConvertAll(p => new devDept.Eyeshot.Entities.Point(p) {LineWeight = 5, LineWeightMethod = colorMethodType.byLayer});
            verts.DebugView();

            foreach (var vertIdx in toRemove)
            {
                // The IsVertex check also skips indices that an earlier RemoveVertex call has
                // already taken out.
                if (vertIdx == -1 || !gclone.IsVertex(vertIdx))
                    continue;
                gclone.RemoveVertex(vertIdx, true);
            }

            return gclone;

        }

        /// <summary>
        /// Depth-first walk from a dangling vertex that adds each vertex of degree at most 2 to
        /// toRemove and stops at a branch vertex, which is kept. For example, for a path 1-2-3
        /// attached to vertex 4 of degree 3, starting at 1 collects 1, 2 and 3 and never adds 4.
        /// </summary>
        private static void FindVertexIndicesOnEdgeStripToRemove(DGraph2 graph, List<int> toRemove, int firstVertexToRemoveIdx)
        {
            var edges = new Stack<int>();
            var vtxEdges = graph.GetVtxEdges(firstVertexToRemoveIdx);

            // A vertex with no edge list returns without itself being added to toRemove.
            if (vtxEdges == null)
                return;

            var toPushEnum = vtxEdges.ToList();

            // The start vertex is added whatever its degree.
            toRemove.Add(firstVertexToRemoveIdx);
            toPushEnum.ForEach(ve => edges.Push(ve));

            while (edges.Count > 0)
            {
                var currEdge = edges.Pop();
                if (!graph.IsEdge(currEdge))
                    continue;

                var edge = graph.GetEdge(currEdge);

                var vtx0EdgeCount = graph.GetVtxEdgeCount(edge.a);
                var vtx1EdgeCount = graph.GetVtxEdgeCount(edge.b);

                if (vtx0EdgeCount <= 2 && !toRemove.Contains(edge.a))
                {
                    toPushEnum = graph.GetVtxEdges(edge.a).ToList();
                    // New edges are pushed only when the other end also has degree at most 2, so
                    // the walk continues only along a chain of such vertices.
                    if (graph.IsVertex(edge.b) && vtx1EdgeCount <= 2)
                    {
                        toPushEnum.Remove(currEdge);
                        toPushEnum.Remove(-1);
                        toPushEnum.ForEach(ve => edges.Push(ve));
                    }
                    toRemove.Add(edge.a);
                }

                if (vtx1EdgeCount <= 2 && graph.IsVertex(edge.b) && !toRemove.Contains(edge.b))
                {
                    toPushEnum = graph.GetVtxEdges(edge.b).ToList();
                    toPushEnum.Remove(currEdge);
                    toPushEnum.Remove(-1);
                    if (graph.IsVertex(edge.a) && vtx0EdgeCount <= 2)
                    {
                        toPushEnum.ForEach(ve => edges.Push(ve));
                    }
                    toRemove.Add(edge.b);
                }
            }
        }

        /// <summary>
        /// Returns null until Compute has run.
        /// </summary>
        public List<FillCurveSet2d> GetFillCurves()
        {
            return FillCurveSets;
        }

        /// <summary>
        /// For each normal segment of the median, takes the span between its extreme intersection
        /// values with the outer boundary, but only when there are exactly two. The maximum span is
        /// returned, or the median's bounding-box diagonal if no segment had two hits. Holes are
        /// not considered.
        /// </summary>
        protected double SampleMaxMedianDist(PolyLine2d median)
        {
            // Generate segment grid
            var shapeSegments = new SegmentSet2d(new GeneralPolygon2d(Polygon.Outer));
            var medialSegments = median.GetAllNormalSegments();
            double maxLineDist = double.MinValue;

            foreach (var ln in medialSegments)
            {
                var results = new List<double>();
                shapeSegments.FindAllIntersections(ln, results);

                if (results.Count != 2)
                    continue;

                double distance = results.Max() - results.Min();
                if (distance > maxLineDist)
                    maxLineDist = distance;
            }

            if (maxLineDist > double.MinValue)
                return maxLineDist;
            else
                return median.Bounds.DiagonalLength;
        }

        protected int GetMaxNumMedianOffsets(PolyLine2d median)
        {
            // Example: a maximum span of 10 with PathSpacing 2 gives (int)(15 / 2) = 7. The cast
            // truncates toward zero.
            return (int) (SampleMaxMedianDist(median) * 1.5 / PathSpacing);
        }

        /// <summary>
        /// Replaces FillCurveSets on every call and returns true on every completed run; failures
        /// surface as exceptions.
        /// </summary>
        public bool Compute()
        {
            FillCurveSets = new List<FillCurveSet2d>();

            var medialCurves = ComputeMedialCurve();
            // Only the first clipped piece is used, and an empty result makes First throw.
            var medianPath = medialCurves.First();

            BoundaryPolygons = GeometryUtil.Offset(FillAreas, OuterBoundaryOffset);

            var intersectedMedianPaths = GeometryUtil.PathOverlap(BoundaryPolygons, medianPath);

            // Picks the longest piece of the median that lies inside BoundaryPolygons, or the
            // unclipped median when nothing overlaps. It then refits that piece as a degree-3
            // curve interpolating its points.
            var redrawMedian = Curve.GlobalInterpolation((intersectedMedianPaths.Count > 0 ? intersectedMedianPaths.OrderByDescending(tm => tm.ArcLength).First() : medianPath).ToEyeshotPoints(), 3);

            var medianFill = new FillCurveSet2d("Medial curve");
            // Tessellates the refitted curve with FinalChainingPositionTolerance to form the open
            // shell curve.
            var medianPolyLines = redrawMedian.ConvertToLinearPath(MedianExtractionSettings.FinalChainingPositionTolerance, 0);
            medianFill.Append(medianPolyLines.ConvertToPolyLine(), FillTypeFlags.OpenShellCurve);
            FillCurveSets.Add(medianFill);

            if (ComputeInfill && NumMedianOffsets > 0)
            {
                // The thickened band's tessellation is closed explicitly by repeating its first
                // vertex when the curve reports itself closed.
                var medialPolygon = redrawMedian.ThickenToPolygon(PathSpacing);
                var medialPolygonPath = medialPolygon.ConvertToLinearPath(0.001, 0).Vertices.ToList();
                if (medialPolygon.IsClosed)
                    medialPolygonPath.Add(medialPolygonPath[0]);

                var medialPolygonClone = new LinearPath(medialPolygonPath);
                // This reversed copy serves both as the subtraction shape and as the first infill
                // loop.
                medialPolygonClone.Reverse();

                var outerBoundaryFills = BoundaryPolygons.ConvertAll(bp => bp.Outer.ConvertToLinearPath(0));

                var fillPolylines = new List<PolyLine2d>();

                var subtractPolys = GeometryUtil.ConvertToGeneralPolygon(new List<LinearPath> { medialPolygonClone }, 0.001);
                foreach (var poly in subtractPolys)
                {
                    // Outer loops are forced clockwise so that every subtraction polygon has the
                    // same winding.
                    if (!poly.Outer.IsClockwise)
                        poly.Outer.Reverse();
                }

                if (NumMedianOffsets > 0)
                {
                    // Requests NumMedianOffsets - 1 further offsets at -PathSpacing, trimmed
                    // against subtractPolys and BoundaryPolygons. Together with the band loop
                    // added next, a value of 3 gives the band plus up to 2 offsets.
                    var overlappedOffsets = GeometryUtil.TrimmedSplineOffset(NumMedianOffsets - 1, -PathSpacing, MedianExtractionSettings.FinalChainingPositionTolerance, new List<Curve> { medialPolygon }, subtractPolys, BoundaryPolygons, out _);
                    fillPolylines.Add(medialPolygonClone.ConvertToPolyLine());
                    fillPolylines.AddRange(overlappedOffsets.ConvertAll(oc => oc.ConvertToLinearPath(0.001, 0).ConvertToPolyLine()));
                }
                else
                {
                    var allOffsets = GeometryUtil.TrimmedOffset(GetMaxNumMedianOffsets(medianPath), -PathSpacing, MedianExtractionSettings.FinalChainingPositionTolerance, subtractPolys, new List<GeneralPolygon2d>(), BoundaryPolygons, out _);
                    fillPolylines.AddRange(allOffsets);
                }

                var medialFill = new FillCurveSet2d("Medial infill");
                foreach (var polyline in fillPolylines)
                    medialFill.Append(new FillPolyline2d(polyline, FillTypeFlags.SolidInfill));

                FillCurveSets.Add(medialFill);
            }

            return true;
        }
    }
}
