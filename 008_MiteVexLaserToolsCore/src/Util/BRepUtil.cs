/*
 * Static helpers that build, query and edit Brep bodies, plus a text dump for inspecting a body.
 * The construction helpers make a planar rectangle, apply a boolean operation against a series of
 * tools, and extrude or revolve curve sets. The queries walk face loops by index. GetUsedEdges
 * underlies the neighbour, shared-edge and contour-face searches, and the sharp-edge searches
 * compare a boundary edge tangent with the normal of the neighbouring face. The editors build a
 * new Brep after remapping loop segments, edge endpoints and vertex indices, so indices stay
 * dense. Stitching runs on a background task that is polled for cancellation.
 */
using System;
using System.Diagnostics;
using System.Linq;
using devDept;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using Serilog;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Exceptions;
using System.Collections.Generic;
using System.Drawing;
using devDept.Serialization;
using System.Text;
using MiteVex.LaserTools.Core.Debugging;
using Face = devDept.Eyeshot.Entities.Brep.Face;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using DevExpress.Utils.Extensions;

namespace MiteVex.LaserTools.Core.Util
{
    /// <summary>
    /// Every member is static. Methods read a body's Faces, Edges and Vertices arrays by index, so
    /// each index passed in must be in range for the body it is used with.
    /// </summary>
    public static class BRepUtil
    {
        /// <summary>
        /// A copy of the body whose faces keep only their outer (first) loop, so holes are closed by
        /// the faces' own surfaces. removed counts the inner loops dropped.
        /// </summary>
        public static Brep WithoutInnerLoops(Brep brep, out int removed)
        {
            // removed is set before the null check, so a null input yields null with a count of 0.
            removed = 0;
            if (brep == null)
                return null;
            // The loops are changed on the result of Clone, not on brep itself.
            var copy = (Brep)brep.Clone();
            foreach (Face face in copy.Faces)
            {
                // Null faces, faces with no loop array and faces with only the outer loop are left
                // unchanged and add nothing to removed.
                if (face?.Loops == null || face.Loops.Length <= 1)
                    continue;
                // Example: a face with loops [outer, hole1, hole2] adds 2 to removed.
                removed += face.Loops.Length - 1;
                // Loop 0 is kept because this code treats index 0 as the outer loop, the same
                // convention GetUsedEdges uses.
                face.Loops = new[] { face.Loops[0] };
            }

            return copy;
        }

        /// <summary>
        /// Builds a rectangle with given x and y length.
        /// </summary>
        /// <param name="frame">Frame to place rectangle.</param>
        public static Brep BuildRectangle(double sizeX, double sizeY, Frame frame = null)
        {
            // Without a frame, local coordinates equal world coordinates, so the rectangle lies in
            // the world XY plane centred on the origin.
            if (frame == null)
            {
                frame = Frame.Identity;
            }
            // The rectangle is centred on the frame root, so each corner lies half a size away on
            // each axis. Example: sizeX 4 and sizeY 2 give local corners (-2,-1), (2,-1), (2,1)
            // and (-2,1).
            var pLUS = sizeX * 0.5;
            var nLUS = -pLUS;
            var pOBS = sizeY * 0.5;
            var nOBS = -pOBS;
            // The corners are listed counter-clockwise about the frame Z axis when both sizes are
            // positive. A negative size mirrors one axis, and the order then runs clockwise.
            var points = new Point3D[]
            {
                frame.ToGlobalPoint(new Point3D(nLUS, nOBS, 0)),
                frame.ToGlobalPoint(new Point3D(pLUS, nOBS, 0)),
                frame.ToGlobalPoint(new Point3D(pLUS, pOBS, 0)),
                frame.ToGlobalPoint(new Point3D(nLUS, pOBS, 0))
            };

            // Brep vertices are built from the global points. The edges below refer to them by
            // array position 0 to 3.
            var vertices = new[]
            {
                new Brep.Vertex(points[0].X, points[0].Y, points[0].Z),
                new Brep.Vertex(points[1].X, points[1].Y, points[1].Z),
                new Brep.Vertex(points[2].X, points[2].Y, points[2].Z),
                new Brep.Vertex(points[3].X, points[3].Y, points[3].Z)
            };

            // Each line runs from vertex i to vertex (i+1) mod 4 and matches its start and end
            // indices. Because of this, every oriented edge in the loop below can use sense true.
            var edges = new[]
            {
                new Brep.Edge(new Line(vertices[0], vertices[1]), startPointIndex: 0, endPointIndex: 1), // L1
                new Brep.Edge(new Line(vertices[1], vertices[2]), startPointIndex: 1, endPointIndex: 2), // L2
                new Brep.Edge(new Line(vertices[2], vertices[3]), startPointIndex: 2, endPointIndex: 3), // L3
                new Brep.Edge(new Line(vertices[3], vertices[0]), startPointIndex: 3, endPointIndex: 0), // L4
            };

            // The face lies on a plane through frame.Root with normal frame.Z and U direction
            // frame.X. Its single loop uses all four edges in order.
            var singleFace = new Face(
                new PlanarSurf(center: frame.Root, normal: frame.Z, vecI: frame.X, planeType: PlanarSurf.Types.PlaneThruPointWithNormal),
                new Brep.Loop(new Brep.OrientedEdge[]
                {
                    new Brep.OrientedEdge(0, true),
                    new Brep.OrientedEdge(1, true),
                    new Brep.OrientedEdge(2, true),
                    new Brep.OrientedEdge(3, true)
                }),
                // sense true: same direction as the parent edge
                // sense false: opposite direction of the parent edge (has to be reversed)
                true);
            
            // The result is one open planar face with four vertices and four edges, not a closed
            // solid.
            var rectangle = new Brep(vertices: vertices, edges: edges, faces: new[] { singleFace });

            return rectangle;
        }

        /// <summary>
        /// Applies a boolean operation to onto a target and several tools.
        /// </summary>
        /// <param name="target">Target body</param>
        /// <param name="tools">The cutting tools</param>
        /// <param name="operation">The boolean operation to perform</param>
        /// <returns>List of remaining bodies from the operation</returns>
        public static List<Brep> ApplyBoolean(Brep target, IEnumerable<Brep> tools, Func<Brep, Brep, Brep[]> operation)
        {
            // The list starts with only the target. Each tool then replaces the list with the
            // pieces it leaves.
            List<Brep> currentResults = new List<Brep>() { target };
            // Tools are applied in the order given. Each tool is applied to every piece left by
            // the earlier tools, so the result can fan out: two pieces after the first tool means
            // two calls for the second.
            foreach (var tool in tools)
            {
                var newResults = new List<Brep>();
                foreach (var current in currentResults) 
                {
                    // An empty array from operation drops that piece. A null result would make
                    // AddRange throw ArgumentNullException. With no tools, the returned list holds
                    // just the target.
                    newResults.AddRange(operation(current, tool));
                }
                // The pieces from this tool become the inputs for the next tool.
                currentResults = newResults;
            }

            return currentResults;
        }

        /// <summary>
        /// Builds a solid by extruding the given curves long a given direction.
        /// </summary>
        /// <param name="curves">Curves to extrude</param>
        /// <param name="extrusionVec">Extrusion direction</param>
        /// <param name="draftAngleRad">Draft angle in rad</param>
        /// <param name="offsetVec">Offset of the solid along its axis.</param>        
        /// <returns></returns>
        public static List<Brep> Extrude(IList<ICurve> curves, Vector3D extrusionVec, double draftAngleRad, Vector3D offsetVec)
        {
            List<Brep> results = new List<Brep>();

            var isValid = true;
            // Curves whose ends lie within 0.01 of each other are joined into longer curves before
            // any region is built.
            var connectedCurves = Utility.GetConnectedCurves(curves, 0.01);
            // A single open joined curve is enough to switch to the per-curve path below.
            if (connectedCurves != null)
            {
                foreach (var c in connectedCurves.OfType<ICurve>())
                {
                    if (!c.IsClosed)
                    {
                        isValid = false;
                    }
                }
            }

            if (isValid)
            {
                // If every joined curve is closed, they are treated as region boundaries, passing
                // the flag values shown.
                var region = RegionUtil.BuildRegionFromCurves(connectedCurves, false, false, true);
                // A region with several outer contours is split into separate regions, so each one
                // becomes its own extruded body in the result list.
                var regions = RegionUtil.BuildRegionsFromRegionWithMultipleContours(region);
                foreach (var r in regions)
                {
                    // Each region is extruded along extrusionVec with the draft angle in radians
                    // and a tolerance of 0.01.
                    var b = r.ExtrudeAsBrep(extrusionVec, draftAngleRad, 0.01);
                    results.Add(b);
                }
            }
            else
            {
                // On the open-curve path each joined curve is extruded on its own, giving one body
                // per curve rather than one per region.
                foreach (var c in connectedCurves)
                {                    
                    var b = c.ExtrudeAsBrep(extrusionVec, draftAngleRad, 0.01);
                    results.Add(b);
                }
            }

            // The offset is applied after extrusion to every body from either path, so it moves
            // the finished solids rather than the profile curves.
            foreach (var r in results)
            {
                r.Translate(offsetVec);
            }

            return results;
        }

        /// <summary>
        /// Builds a solid by rotating the given curves around the defined rotation axis.
        /// </summary>
        /// <param name="curves">Curves to extrude</param>
        /// <param name="startAngle">Start angle in [°]</param>
        /// <param name="EndAngle">EndAngle in [°]</param>
        /// <param name="axisStartPoint">Axis start point.</param>
        /// <param name="axisEndPoint">Axis end point.</param>
        /// <returns>List of generated Breps</returns>
        public static List<Brep> Revolve(IList<ICurve> curves, double startAngle, double EndAngle, Point3D axisStartPoint, Point3D axisEndPoint)
        {
            List<Brep> results = new List<Brep>();

            var isValid = true;
            // Curves are joined with the same 0.01 gap tolerance that Extrude uses.
            var connectedCurves = Utility.GetConnectedCurves(curves, 0.01);
            if (connectedCurves != null)
            {
                foreach (var c in connectedCurves.OfType<ICurve>())
                {
                    if (!c.IsClosed)
                    {
                        isValid = false;
                    }
                }
            }

            if (isValid)
            {
                // Closed profiles are turned into regions and split per contour, as in Extrude, so
                // each contour revolves into a separate body.
                var region = RegionUtil.BuildRegionFromCurves(connectedCurves, false, false, true);
                var regions = RegionUtil.BuildRegionsFromRegionWithMultipleContours(region);
                foreach (var r in regions)
                {
                    // Angles arrive in degrees and are converted here. Example: startAngle 0 and
                    // EndAngle 180 become 0 and π radians. The axis runs from axisStartPoint to
                    // axisEndPoint.
                    var b = r.RevolveAsBrep(Utility.DegToRad(startAngle), Utility.DegToRad(EndAngle), axisStartPoint, axisEndPoint, 0);
                    results.Add(b);
                }
            }
            else
            {
                foreach (var c in connectedCurves)
                {
                    // Open profiles are revolved one curve at a time. Unlike Extrude, no offset is
                    // applied afterwards.
                    var b = c.RevolveAsBrep(Utility.DegToRad(startAngle), Utility.DegToRad(EndAngle), axisStartPoint, axisEndPoint, 0);
                    results.Add(b);
                }
            }

            return results;
        }

        /// <summary>
        /// Sorts and splits the given edge list into groups of connected edges.
        /// </summary>
        /// <param name="edges">List of edges to sort and split.</param>
        /// <returns>List of edge groups.</returns>
        public static List<List<Brep.Edge>> BuildConnectedEdgeSets(IEnumerable<Brep.Edge> edges, double tol)
        {
            var results = new List<List<Brep.Edge>>();

            // The input is copied into a list, so removing finished edges never touches the
            // caller's enumerable.
            var edgesToCheck = edges.ToList();
            while(edgesToCheck.Count > 0)
            {
                // Each group is seeded with the first remaining edge. firstPoint and lastEndPoint
                // track the two free ends of the chain as it grows in both directions.
                var connectedEdges = new List<Brep.Edge>() { edgesToCheck[0] };
                var edgesToRemove = new List<Brep.Edge>() { edgesToCheck[0] };
                var firstPoint = edgesToCheck[0].Curve.StartPoint;
                var lastEndPoint = edgesToCheck[0].Curve.EndPoint;
                // Growth continues until the chain closes, meaning its two ends meet within tol,
                // or until a full scan adds nothing. Example: seed a(P0→P1), then b(P2→P1) is
                // reversed and appended, and c(P2→P0) is prepended, giving the closed chain c, a,
                // reversed b.
                while (firstPoint.DistanceTo(lastEndPoint) > tol)
                {
                    var madeAnyChange = false;
                    // Every remaining edge is scanned on each round, including edges already
                    // chained, which is why the membership test follows.
                    foreach (var edge in edgesToCheck)
                    {
                        var backwardsEdge = edge.Clone() as Brep.Edge;
                        // Membership is decided by the start and end vertex-index pair, not by
                        // object identity. An edge already in the chain, including the seed, is
                        // therefore skipped.
                        if (!connectedEdges.Any(ed => ed.StartPointIndex == backwardsEdge.StartPointIndex
                            && ed.EndPointIndex == backwardsEdge.EndPointIndex))
                        {
                            if (backwardsEdge.Curve.StartPoint.DistanceTo(firstPoint) < tol)
                            {
                                // The edge's start touches the chain start, so it is reversed and
                                // prepended; the chain's new first point is its former end, now
                                // its start.
                                backwardsEdge.Curve.Reverse();
                                connectedEdges.Insert(0, backwardsEdge);
                                edgesToRemove.Add(edge);
                                firstPoint = backwardsEdge.Curve.StartPoint;
                                madeAnyChange = true;
                            }
                            else if (backwardsEdge.Curve.EndPoint.DistanceTo(firstPoint) < tol)
                            {
                                // The edge already ends at the chain start, so it is prepended
                                // unchanged and its start becomes the new chain start.
                                connectedEdges.Insert(0, backwardsEdge);
                                edgesToRemove.Add(edge);
                                firstPoint = backwardsEdge.Curve.StartPoint;
                                madeAnyChange = true;
                            }
                            else if (backwardsEdge.Curve.StartPoint.DistanceTo(lastEndPoint) < tol)
                            {
                                // The edge continues from the chain end in its own direction, so
                                // it is appended and its end becomes the new free end.
                                connectedEdges.Add(backwardsEdge);
                                edgesToRemove.Add(edge);
                                lastEndPoint = backwardsEdge.Curve.EndPoint;
                                madeAnyChange = true;
                            }
                            else if (backwardsEdge.Curve.EndPoint.DistanceTo(lastEndPoint) < tol)
                            {
                                // The edge ends where the chain ends, so it is reversed to run
                                // away from the chain before it is appended.
                                backwardsEdge.Curve.Reverse();
                                connectedEdges.Add(backwardsEdge);
                                edgesToRemove.Add(edge);
                                lastEndPoint = backwardsEdge.Curve.EndPoint;
                                madeAnyChange = true;
                            }
                        }
                    }

                    // A round with no match means the chain cannot grow further, and it is stored
                    // as an open chain.
                    if (!madeAnyChange)
                    {
                        break;
                    }
                }

                // Chained edges are removed only after the chain is finished, because the list
                // cannot change while the foreach above walks it.
                foreach(var edge in edgesToRemove)
                {
                    edgesToCheck.Remove(edge);
                }
                
                // Each group is in chain order. It may be closed or open, and a group holding only
                // its seed is a lone edge.
                results.Add(connectedEdges);
            }

            return results;
        }

        /// <summary>
        /// Returns the given edge's connected component in its body.
        /// </summary>
        /// <param name="body">The brep in which the edge resides.</param>
        /// <param name="edge">The edge to get the connected component from.</param>
        /// <returns>The edge's connected component.</returns>
        public static List<Brep.Edge> GetConnectedEdges(Brep body, Brep.Edge edge)
        {
            // The tolerance is compared with squared distances, so points count as touching when
            // they are less than about 0.0316 apart (√0.001).
            var tol = 1E-3;
            // Only edges touching an endpoint of edge, by shared vertex index or by nearby
            // endpoint, are returned. The search goes one step out and does not follow further
            // edges. edge itself is excluded with !=.
            return body.Edges.Where(be => be != edge 
                    && (be.StartPointIndex == edge.StartPointIndex 
                        || be.EndPointIndex == edge.StartPointIndex
                        || be.StartPointIndex == edge.EndPointIndex
                        || be.EndPointIndex == edge.EndPointIndex
                        || (be.Curve.StartPoint.DistanceToSqu(edge.Curve.StartPoint) < tol
                            || be.Curve.StartPoint.DistanceToSqu(edge.Curve.EndPoint) < tol
                            || be.Curve.EndPoint.DistanceToSqu(edge.Curve.StartPoint) < tol
                            || be.Curve.EndPoint.DistanceToSqu(edge.Curve.EndPoint) < tol))).ToList();
        }

        /// <summary>
        /// Returns the given edge's connected component in a set of candidates.
        /// </summary>
        /// <param name="edge">The edge to get the connected component from.</param>
        /// <param name="candidates">The candidate edges.</param>
        /// <returns>The edge's connected component.</returns>
        public static List<Brep.Edge> GetConnectedEdges(Brep.Edge edge, List<Brep.Edge> candidates)
        {
            var tol = 1E-3;
            // This is the same endpoint test as the overload above, applied to the given
            // candidates instead of all body edges.
            return candidates.Where(be => be != edge
                    && (be.StartPointIndex == edge.StartPointIndex
                        || be.EndPointIndex == edge.StartPointIndex
                        || be.StartPointIndex == edge.EndPointIndex
                        || be.EndPointIndex == edge.EndPointIndex
                        || (be.Curve.StartPoint.DistanceToSqu(edge.Curve.StartPoint) < tol
                            || be.Curve.StartPoint.DistanceToSqu(edge.Curve.EndPoint) < tol
                            || be.Curve.EndPoint.DistanceToSqu(edge.Curve.StartPoint) < tol
                            || be.Curve.EndPoint.DistanceToSqu(edge.Curve.EndPoint) < tol))).ToList();
        }


        /// <summary>
        /// Finds connected edges of an edge lying on a surface.
        /// </summary>
        /// <param name="se">Seed edge.</param>
        /// <param name="distTol">Distance tolerance.</param>
        /// <param name="angleTolRad">Angle tolerance in [rad].</param>
        /// <param name="ignoreEdges">Edges to ignore.</param>
        /// <param name="candidates">Candidate edges.</param>
        /// <returns>Found edge strip.</returns>
        public static EdgeStrip GetConnectedEdges(this SelectedEdge se, double distTol, double angleTolRad, List<int> ignoreEdges, List<int> candidates = null)
        {
            var edgeIdx = se.Index;
            // Only -1 is rejected here. The index is then used directly against body.Edges.
            if (edgeIdx == -1)
            {
                throw new ArgumentException("Invalid edge: Index is negative.");
            }
            var body = se.Item as Brep;
            if (body is null)
            {
                throw new ArgumentException("Invalid edge: Not on a brep.");
            }
            // The cosine is computed once and handed to each fit test.
            var cosAngleTol = Math.Cos(angleTolRad);
            
            // The strip starts with the selected edge and grows at both ends, front and back.
            var selectionResult = new EdgeStrip(se);
            var todoEdgeIndices = new List<int>();
            // Without a candidate list, every edge index in the body is a candidate.
            if (candidates == null)
            {
                for (int i = 0; i < body.Edges.Length; i++)
                {
                    todoEdgeIndices.Add(i);
                }
            }
            else
            {
                todoEdgeIndices.AddRange(candidates);
            }
            if (ignoreEdges != null)
            {
                foreach (var ie in ignoreEdges)
                {
                    todoEdgeIndices.Remove(ie);
                }
            }
            // The seed edge and ignored edges are taken out, so they can never be appended.
            todoEdgeIndices.Remove(edgeIdx);

            // The second pass resets the front and back flags and scans the remaining candidates
            // again. An end that was marked finished in the first pass, because an earlier round
            // found only an edge for the other end, gets another chance.
            for (var passIdx = 0; passIdx < 2; passIdx++)
            {
                var fittingEdgeIndicesFront = new List<(int Index, double normalizedDist, double angle, bool vertexMatchesFirst)>();
                var fittingEdgeIndicesBack = new List<(int Index, double normalizedDist, double angle, bool vertexMatchesFirst)>();
                var addedAnyEdges = false;
                var frontConnected = false;
                var backConnected = false;
                do
                {
                    addedAnyEdges = false;
                    fittingEdgeIndicesBack.Clear();
                    fittingEdgeIndicesFront.Clear();
                    double maxMatchFront = 0;
                    double maxMatchBack = 0;
                    // Candidates are scanned from the end of the list, and the scan stops at the
                    // first edge that fits either end. Each round therefore appends at most one
                    // edge, and the duplicate filter and angle sort below act on that short list.
                    for (var i = todoEdgeIndices.Count - 1; i >= 0; i--)
                    {
                        var idx = todoEdgeIndices[i];
                        var edge = body.Edges[idx];

                        var vertexMatchesFirst = false;
                        var edgeFits = false;
                        double normalizedDist;
                        double angle;
                        // An edge that fits the front is not also tested against the back
                        // (edgeFits), so it cannot be claimed by both ends.
                        if (!frontConnected)
                        {
                            if (selectionResult.DoesEdgeFitFront(edge, distTol, cosAngleTol, out normalizedDist, out angle, out vertexMatchesFirst))
                            {
                                fittingEdgeIndicesFront.Add((idx, normalizedDist, angle, vertexMatchesFirst));
                                edgeFits = true;
                            }
                            // The fit test can report NaN for the distance, and those values are
                            // kept out of maxMatchFront.
                            if (!double.IsNaN(normalizedDist))
                            {
                                maxMatchFront = Math.Max(normalizedDist, maxMatchFront);
                            }
                        }

                        if (!backConnected && !edgeFits)
                        {
                            if (selectionResult.DoesEdgeFitBack(edge, distTol, cosAngleTol, out normalizedDist, out angle, out vertexMatchesFirst))
                            {
                                fittingEdgeIndicesBack.Add((idx, normalizedDist, angle, vertexMatchesFirst));
                            }
                            if (!double.IsNaN(normalizedDist))
                            {
                                maxMatchBack = Math.Max(normalizedDist, maxMatchBack);
                            }
                        }

                        if (fittingEdgeIndicesFront.Count > 0 || fittingEdgeIndicesBack.Count > 0)
                        {
                            break;
                        }
                    }

                    // Filter out duplicates
                    RemoveDuplicateEdges(body, fittingEdgeIndicesFront, distTol);
                    RemoveDuplicateEdges(body, fittingEdgeIndicesBack, distTol);

                    // Candidates are sorted by ascending angle, so the entry with the smallest
                    // angle is appended.
                    fittingEdgeIndicesFront.Sort((a, b) => a.angle.CompareTo(b.angle));
                    fittingEdgeIndicesBack.Sort((a, b) => a.angle.CompareTo(b.angle));
                    // If no front edge was found this round, the front is marked finished for the
                    // rest of this pass, even if a back edge was found.
                    if (fittingEdgeIndicesFront.Count > 0)
                    {
                        selectionResult.AppendFront(fittingEdgeIndicesFront[0].Index, fittingEdgeIndicesFront[0].vertexMatchesFirst);
                        // The appended edge leaves the candidate list, so later rounds and the
                        // second pass cannot pick it again.
                        todoEdgeIndices.Remove(fittingEdgeIndicesFront[0].Index);
                        addedAnyEdges = true;
                    }
                    else
                    {
                        frontConnected = true;
                    }

                    if (fittingEdgeIndicesBack.Count > 0)
                    {
                        selectionResult.AppendBack(fittingEdgeIndicesBack[0].Index, fittingEdgeIndicesBack[0].vertexMatchesFirst);
                        todoEdgeIndices.Remove(fittingEdgeIndicesBack[0].Index);
                        addedAnyEdges = true;
                    }
                    else
                    {
                        backConnected = true;
                    }
                } while (!(frontConnected && backConnected) && addedAnyEdges != false);
            }

            return selectionResult;
        }

        /// <summary>
        /// Finds all connected edges of an edge lying on a surface.
        /// </summary>
        /// <param name="se">Seed edge.</param>
        /// <param name="distTol">Distance tolerance.</param>
        /// <param name="ignoreEdges">Edges to ignore.</param>
        /// <returns>Found edge strip.</returns>
        public static EdgeStrip GetAllConnectedEdges(SelectedEdge se, double distTol, List<int> ignoreEdges)
        {
            var edgeIdx = se.Index;
            if (edgeIdx == -1)
            {
                // Only -1 is rejected, as in GetConnectedEdges.
                throw new ArgumentException("Invalid edge: Index is negative.");
            }
            var body = se.Item as Brep;
            if (body is null)
            {
                throw new ArgumentException("Invalid edge: Not on a brep.");
            }
            var selectionResult = new EdgeStrip(se);
            var todoEdgeIndices = new List<int>();
            for (int i = 0; i < body.Edges.Length; i++)
            {
                todoEdgeIndices.Add(i);
            }
            // ignoreEdges must not be null: the foreach would throw a NullReferenceException.
            foreach(var ie in ignoreEdges)
            {
                todoEdgeIndices.Remove(ie);
            }
            todoEdgeIndices.Remove(edgeIdx);

            var fittingEdgeIndices = new List<int>();
            var alreadyAddedIndices = new List<int>();
            bool changedAnything = false;
            do
            {
                changedAnything = false;
                fittingEdgeIndices.Clear();
                // The candidate list is never shrunk, so each round rescans every candidate
                // against the strip as it has grown so far.
                for (var i = todoEdgeIndices.Count - 1; i >= 0; i--)
                {
                    var idx = todoEdgeIndices[i];
                    var edge = body.Edges[idx];                    
                    // An edge is accepted when it fits anywhere on the strip within distTol. This
                    // is a flood fill, not growth at two ends as in GetConnectedEdges.
                    if (selectionResult.DoesEdgeFitAnywhere(edge, distTol))
                    {
                        fittingEdgeIndices.Add(idx);
                    }
                }
                if (fittingEdgeIndices.Count > 0)
                {
                    foreach (var foundIdx in fittingEdgeIndices)
                    {
                        // Preventing circular adding
                        if (!alreadyAddedIndices.Contains(foundIdx))
                        {
                            alreadyAddedIndices.Add(foundIdx);
                            selectionResult.EdgeIndices.Add(foundIdx);
                            changedAnything = true;
                        }
                    }                    
                }
            } while (changedAnything)
            ;
            
            // Edges is filled only after the search ends, in discovery order. It reads from
            // selectionResult.Body rather than the local body variable.
            foreach(var addedIdx in alreadyAddedIndices)
            {
                selectionResult.Edges.Add(selectionResult.Body.Edges[addedIdx]);
            }

            return selectionResult;
        }

        /// <summary>
        /// Finds the closest edge and edge vertex on the given face in world space.
        /// </summary>
        /// <param name="maxDist">Max distance to consider.</param>
        public static void GetClosestEdgeAndVertex(out int resultEdgeIdx, out int resultVertexIdx,
                Brep b, Stack<BlockReference> parents, Face face, Point3D worldPos, double maxDist, bool screenSpaceDist = false, DocumentModel viewport = null)
        {
            // Both results stay -1 when nothing lies within maxDist.
            resultEdgeIdx = -1;
            resultVertexIdx = -1;

            // get potential snapping point transformation into local space
            var worldTransform = EntityUtil.GetTransformation(parents);
            var transform = EntityUtil.GetTransformation(parents);
            transform.Invert();
            // The position is copied so that transforming it leaves the caller's worldPos
            // unchanged.
            var localPos = worldPos.Copy();
            localPos.TransformBy(transform);
            var refPos = localPos;
            // In screen-space mode all distances are measured between projected screen points with
            // Z dropped, so maxDist is in screen units. A viewport must be supplied in this mode.
            if (screenSpaceDist)
            {
                refPos = viewport.WorldToScreen(worldPos);
                refPos.Z = 0;
            }
            // Edges come from every loop of the face, holes included, so hole edges can be snapped
            // to.
            var edgeIndices = GetFaceEdgeIndices(face);
            var faceVertexIndices = new HashSet<int>();
            double bestMatchDist = double.PositiveInfinity;
            // Find the closest edge on the hit face.
            foreach (var hittedEdgeIdx in edgeIndices)
            {
                var edge = b.Edges[hittedEdgeIdx];
                // Every edge endpoint on the face becomes a vertex candidate, whether or not the
                // edge itself lies within maxDist.
                faceVertexIndices.Add(edge.StartPointIndex);
                faceVertexIndices.Add(edge.EndPointIndex);
                // The closest parameter is always found in local space. In screen-space mode only
                // the resulting point is projected afterwards.
                edge.Curve.ClosestPointTo(localPos, out double t);
                var closestPoint = edge.Curve.PointAt(t);
                if (screenSpaceDist)
                {
                    closestPoint.TransformBy(worldTransform);
                    closestPoint = viewport.WorldToScreen(closestPoint);
                    closestPoint.Z = 0;
                }
                var dist = closestPoint.DistanceTo(refPos);
                // The comparison is strict, so a distance exactly equal to maxDist is rejected.
                // Among the accepted edges the nearest one wins.
                if (dist < maxDist)
                {
                    if (dist < bestMatchDist)
                    {
                        bestMatchDist = dist;
                        resultEdgeIdx = hittedEdgeIdx;
                    }
                }
            }

            // Find the closest vertex of the closest hit face.
            bestMatchDist = double.PositiveInfinity;
            // The vertex search is independent of the edge result. It may return a vertex of a
            // different edge from resultEdgeIdx, or a vertex when no edge qualified.
            foreach (var faceVIdx2 in faceVertexIndices)
            {
                // The vertex is copied so that the transform and projection never move the body's
                // own vertex.
                var vertexPos2 = b.Vertices[faceVIdx2].Copy();
                if (screenSpaceDist)
                {
                    vertexPos2 = vertexPos2.Copy();
                    vertexPos2.TransformBy(worldTransform);
                    vertexPos2 = viewport.WorldToScreen(vertexPos2);
                    vertexPos2.Z = 0;
                }
                var dist = vertexPos2.DistanceTo(refPos);
                if (dist < maxDist)
                {
                    if (dist < bestMatchDist)
                    {
                        bestMatchDist = dist;
                        resultVertexIdx = faceVIdx2;
                    }
                }
            }
        }

        /// <summary>
        /// Sew and rebuild the resulting Brep works.
        /// </summary>
        /// <param name="input">Input brep.</param>
        /// <param name="wu">WorkUnit for progress and cancellation support.</param>        
        public static Brep StitchAndRebuildBrep(Brep input, BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs, WorkUnit wu = null,
            CancellationTokenSource cts = null)
        {
            // The stitcher converts surfaces to NURBS and joins within a tolerance of 1e-4.
            var stitcher = new BrepStitcher(input) { ConvertToNurbs = true, Tolerance = 1.0E-4 };
            // The task is created unstarted so it can be launched inside the try block below.
            Task<Brep> t = new Task<Brep>(() =>
            {
                var brepRes = stitcher.Compute();
                // The stitched body is rebuilt inside the task, so the caller receives a body with
                // its surface data already computed.
                brepRes.Rebuild(0, false);
                return brepRes;
            });
            try
            {
                t.Start();
                // The wait is done in 100 ms slices, so the work unit is asked about cancellation
                // about ten times a second while stitching runs.
                while (!t.Wait(100))
                {
                    // Without a work unit, cancellation is never detected and the loop waits until
                    // the task ends.
                    if (wu?.Cancelled(worker, doWorkEventArgs) == true)
                    {
                        // The token source is cancelled to signal other holders of its token
                        // before OperationCanceledException reaches the caller.
                        cts?.Cancel();
                        throw new OperationCanceledException();
                    }
                }
            }
            catch (AggregateException ae)
            {
                // Wait wraps a failure inside the task in an AggregateException. Rethrowing the
                // inner exception gives callers the stitcher's own exception type.
                throw ae.InnerException;
            }
            catch (Exception)
            {
                throw ;
            }
            // Result is read only after Wait has returned true, so the task has already finished.
            return t.Result;
        }

        /// <summary>
        /// Sew and rebuild a Brep given by a list of selected faces.
        /// </summary>
        /// <param name="input">Input faces.</param>
        /// <param name="wu">WorkUnit for progress and cancellation support.</param>        
        public static Brep StitchAndRebuildSelectedFaces(List<SelectedFace> input, BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs, WorkUnit wu = null,
            CancellationTokenSource cts = null)
        {                    
            // This is the same stitch-and-poll sequence as StitchAndRebuildBrep, starting from
            // selected faces instead of a whole body.
            var stitcher = new BrepStitcher(input) { ConvertToNurbs = true, Tolerance = 1.0E-4 };
            Task<Brep> t = new Task<Brep>(() =>
            {
                var brepRes = stitcher.Compute();
                brepRes.Rebuild(0, false);
                return brepRes;
            });
            try
            {
                t.Start();
                while (!t.Wait(100))
                {
                    if (wu?.Cancelled(worker, doWorkEventArgs) == true)
                    {
                        cts?.Cancel();
                        throw new OperationCanceledException();
                    }
                }
            }
            catch (AggregateException ae)
            {
                throw ae.InnerException;
            }
            catch (Exception)
            {
                throw;
            }
            return t.Result;
        }

        /// <summary>
        /// Given the picked face and the already computed contour edge strip,
        /// this method computes the area between the contour and the picked face.
        /// </summary>
        public static HashSet<SelectedFace> GetContourFaces(SelectedFace pickedFace, HashSet<int> contourEdges)
        {
            var body = pickedFace.Item as Brep;
            if (body is null)
            {
                throw new ArgumentException("Invalid face: Not on a brep.");
            }

            // Contour vertices decide which edges the flood fill may cross. Only edges touching
            // the contour are followed.
            var contourVertices = new HashSet<int>();
            contourVertices.AddRange(contourEdges.Select(cIdx => body.Edges[cIdx].StartPointIndex));
            contourVertices.AddRange(contourEdges.Select(cIdx => body.Edges[cIdx].EndPointIndex));

            // The fill starts from every edge of the picked face, outer and inner loops alike.
            var todoEdgeIdx = GetUsedEdges(body, pickedFace.Index, true, true);
            // Delete useless edges
            todoEdgeIdx.RemoveWhere(eIdx => contourEdges.Contains(eIdx));
            // An edge with neither endpoint on a contour vertex is dropped. This keeps the spread
            // to the faces that border the contour.
            todoEdgeIdx.RemoveWhere(eIdx => !contourVertices.Contains(body.Edges[eIdx].StartPointIndex)
                                                && !contourVertices.Contains(body.Edges[eIdx].EndPointIndex));
            var todoFaceIndices = new HashSet<int>() { pickedFace.Index };
            var processedEdgeIndices = new HashSet<int>();
            // Queue-based breadth-first fill. processedEdgeIndices guarantees each edge index is
            // handled only once.
            var todoEdges = new Queue<int>(todoEdgeIdx);
            while (todoEdges.Count > 0)
            {
                var edgeIdx = todoEdges.Dequeue();
                if (!processedEdgeIndices.Add(edgeIdx))
                {
                    continue;
                }

                var currentEdge = body.Edges[edgeIdx];
                // An edge with exactly one parent face is a boundary edge and leads nowhere. Edges
                // with two parents are crossed into whichever parent face is not yet collected.
                if (currentEdge.Parents != null && currentEdge.Parents.Length != 1)
                {
                    var otherFaceIdx = -1;
                    if (!todoFaceIndices.Contains(currentEdge.Parents[0]))
                    {
                        otherFaceIdx = currentEdge.Parents[0];
                    }
                    else if (!todoFaceIndices.Contains(currentEdge.Parents[1]))
                    {
                        otherFaceIdx = currentEdge.Parents[1];
                    }

                    // A newly reached face adds its own filtered edges to the queue, so the fill
                    // continues from there.
                    if (otherFaceIdx != -1 && !todoFaceIndices.Contains(otherFaceIdx))
                    {
                        todoFaceIndices.Add(otherFaceIdx);
                        todoEdgeIdx = GetUsedEdges(body, otherFaceIdx, true, true);
                        // Delete useless edges
                        todoEdgeIdx.RemoveWhere(eIdx => contourEdges.Contains(eIdx));
                        todoEdgeIdx.RemoveWhere(eIdx => !contourVertices.Contains(body.Edges[eIdx].StartPointIndex)
                                                && !contourVertices.Contains(body.Edges[eIdx].EndPointIndex));
                        todoEdgeIdx.ForEach(ae => todoEdges.Enqueue(ae));
                    }
                }
            }

            // Each collected face index is wrapped in a SelectedFace that shares the picked face's
            // parents, item and shell index.
            return todoFaceIndices.Select(i => new SelectedFace(pickedFace.Parents, pickedFace.Item, i) { ShellIndex = pickedFace.ShellIndex }).ToHashSet();
        }

        /// <summary>
        /// Returns the index of the given edge on the given brep, or -1 if it could not be found.
        /// </summary>
        /// <param name="brep">The brep to search for the edge in.</param>
        /// <param name="edge">The edge to search for.</param>
        /// <returns></returns>
        public static int GetEdgeIndex(Brep brep, Brep.Edge edge)
        {
            var index = -1;
            for (int i = 0; i < brep.Edges.Length; i++)
            {
                var e = brep.Edges[i];
                // The tolerance of 1e-6 is applied to each endpoint separately.
                var diff = 1E-6;
                // Both vertex indices must match in the same order and both curve ends must
                // coincide. A reversed copy of the edge does not match.
                if (e.StartPointIndex == edge.StartPointIndex && e.EndPointIndex == edge.EndPointIndex
                        && e.Curve.StartPoint.DistanceTo(edge.Curve.StartPoint) < diff
                        && e.Curve.EndPoint.DistanceTo(edge.Curve.EndPoint) < diff)
                {
                    index = i;
                    break;
                }
            }
            return index;
        }
        
        /// <summary>
        /// Given a selection, extracts the selected edge from that selection.
        /// </summary>
        public static Brep.Edge GetEdge(this SelectedEdge se)
        {
            // Item must be a Brep: otherwise the as cast gives null and the indexer throws.
            return (se.Item as Brep).Edges[se.Index];
        }

        /// <summary>
        /// Returns all curves used by edges of the given face.
        /// </summary>
        /// <param name="body">The body containing the face.</param>
        /// <param name="faceIdx">The face's index in the body.</param>
        /// <param name="innerLoops">Whether or not to include curves of inner loops.</param>
        /// <param name="outerLoops">Whether or not to include curves of the outer loop.</param>
        /// <returns>List of curves used by the face's edges.</returns>
        public static List<ICurve> GetEdgeCurves(Brep body, int faceIdx, bool innerLoops = true, bool outerLoops = true)
        {
            // Loop selection follows GetUsedEdges, so loop 0 counts as outer and the remaining
            // loops count as inner.
            return GetUsedEdges(body, faceIdx, innerLoops, outerLoops).Select(idx => body.Edges[idx].Curve).ToList();
        }

        /// <summary>
        /// Returns all edges (that connect faces to others) surrounding the given shared edge, sharing its endpoint
        /// with the given matchSharedEdgeStart. I.e. tracing this sharedEdge (or its reverse), it is assumed that the path
        /// connects back to it at a common vertex; this function finds the connected edges at that vertex point.
        /// </summary>
        public static List<Brep.Edge> GetSharedOuterEdges(this Brep body, Brep.Edge sharedEdge, bool matchSharedEdgeStart, out Point3D sharedVertex)
        {
            // Choose which end of the shared edge to examine.
            var sharedVertexIndex = matchSharedEdgeStart ? sharedEdge.StartPointIndex : sharedEdge.EndPointIndex;
            sharedVertex = body.Vertices[sharedVertexIndex];
            // Collect every other edge that uses that vertex index, regardless of which face it
            // bounds.
            var res = body.Edges.Where(edge => edge != sharedEdge && (edge.StartPointIndex == sharedVertexIndex || edge.EndPointIndex == sharedVertexIndex)).ToList();
            // Keep only edges with exactly one parent face, that is, boundary edges of an open
            // body.
            res.RemoveAll(edge => edge.Parents.Length != 1);
            return res;
        }

        public static List<Brep.Edge> GetSharedOuterEdges(this Brep body, Brep.Edge sharedEdge, int containingFaceIdx, bool matchSharedEdgeStart, out Point3D sharedVertex)
        {
            var sharedVertexIndex = matchSharedEdgeStart ? sharedEdge.StartPointIndex : sharedEdge.EndPointIndex;
            sharedVertex = body.Vertices[sharedVertexIndex];
            // The edges of the containing face are gathered as Edge objects, so the filter below
            // can test membership against the candidate edges directly.
            var usedEdgeFaces = GetUsedEdges(body, containingFaceIdx).ToList().ConvertAll(eIdx => body.Edges[eIdx]).ToHashSet();
            // Same vertex test as the overload above, limited to edges that bound
            // containingFaceIdx.
            var res = body.Edges.Where(edge => edge != sharedEdge && (edge.StartPointIndex == sharedVertexIndex || edge.EndPointIndex == sharedVertexIndex) && usedEdgeFaces.Contains(edge)).ToList();
            res.RemoveAll(edge => edge.Parents.Length != 1);
            return res;
        }

        /// <summary>
        /// Same as GetSharedOuterEdges, but discards the out parameter point.
        /// </summary>
        /// <param name="body"></param>
        /// <param name="sharedEdge"></param>
        /// <param name="matchSharedEdgeStart"></param>
        /// <returns></returns>
        public static List<Brep.Edge> GetSharedOuterEdges(this Brep body, Brep.Edge sharedEdge, bool matchSharedEdgeStart)
        {
            return GetSharedOuterEdges(body, sharedEdge, matchSharedEdgeStart, out _);
        }

        public static Vector3D GetEdgeTangent(Brep body, Brep.Edge edge, bool start)
        {
            double t;
            // The vertex's parameter is found by projecting it onto the curve, not by reading the
            // domain ends, so a curve whose direction is opposite to its edge still resolves to
            // the correct end.
            if (start)
                edge.Curve.ClosestPointTo(body.Vertices[edge.StartPointIndex], out t);
            else
                edge.Curve.ClosestPointTo(body.Vertices[edge.EndPointIndex], out t);
            // The tangent follows the curve's own parameter direction at that point. It is not
            // flipped to point away from the vertex.
            return edge.Curve.TangentAt(t);
        }

        /// <summary>
        /// Given a brep solid (e.g. a plane intersection solid) and a contour curve to follow, this method finds sharp edges that are not breaking away 
        /// from the contour curve throughout its previously known edge path. In other words, it finds sharp crease lines that "tilt" away from a given edge
        /// into either one of the surfaces defining the brep.
        /// </summary>
        public static List<Brep.Edge> FindSharpEdgesAlongPath(Brep brep, Curve contourCurveToFollow, bool inner, double angleThresholdGrad = 100, bool debugViews = false)
        {
            try
            {
                // IndexOf returns the first face equal to f, giving each face its array position.
                var faceIndices = brep.Faces.Select(f => Array.IndexOf(brep.Faces, f)).ToList();
                var faceIdxToNeighborFaces = new Dictionary<int, HashSet<int>>();
                foreach (var faceIdx in faceIndices)
                {
                    var neighbors = GetNeighborFaces(brep, faceIdx);
                    faceIdxToNeighborFaces.Add(faceIdx, neighbors);
                }

                var faceIndexPairsToSharedEdges = new Dictionary<(int, int), List<int>>();
                foreach (var faceIdxToNeighborSet in faceIdxToNeighborFaces)
                {
                    foreach (var fIdxB in faceIdxToNeighborSet.Value)
                    {
                        // Each unordered face pair is stored once, keyed in the order it was first
                        // met. (3,7) blocks a later (7,3).
                        if (!faceIndexPairsToSharedEdges.ContainsKey((faceIdxToNeighborSet.Key, fIdxB)) && !faceIndexPairsToSharedEdges.ContainsKey((fIdxB, faceIdxToNeighborSet.Key)))
                        {
                            // Only the first face of each pair is used later as the face whose
                            // boundary edges are examined.
                            var sharedEdges = GetSharedEdges(brep, faceIdxToNeighborSet.Key, fIdxB).Distinct().ToList();
                            faceIndexPairsToSharedEdges.Add((faceIdxToNeighborSet.Key, fIdxB), sharedEdges);                            
                        }
                    }
                }

                HashSet<int> foundEdgesSet = new HashSet<int>();
                // process all shared edges
                foreach (var faceIdxPair in faceIndexPairsToSharedEdges)
                {
                    foreach (var sharedEdge in faceIdxPair.Value)
                    {
                        var startVertex = brep.Vertices[brep.Edges[sharedEdge].StartPointIndex];
                        var endVertex = brep.Vertices[brep.Edges[sharedEdge].EndPointIndex];
                        // evaluate at the edge vertex lying closer to the contour
                        var matchStart = startVertex.DistanceToSqu(contourCurveToFollow.ClosestPointTo(startVertex))
                            < endVertex.DistanceToSqu(contourCurveToFollow.ClosestPointTo(endVertex));
                        var sharedVertex = matchStart ? startVertex : endVertex;
                        // Candidate edges are boundary edges of the pair's first face at that
                        // vertex. Edges shared between faces are not candidates.
                        var sharedOuterEdges = brep.GetSharedOuterEdges(brep.Edges[sharedEdge], faceIdxPair.Key.Item1, matchStart, out _);
                        // With no boundary edge at the vertex, there is nothing to compare and the
                        // shared edge is skipped.
                        if (sharedOuterEdges.Count == 0)
                        {
                            continue;
                        }

                        // Only the first boundary edge found is used. It is converted to NURBS so
                        // it can be reversed without changing the body's curve.
                        var outerCurve = sharedOuterEdges.First().Curve.GetNurbsForm();
                        // reverse is true when the curve starts at the vertex. After Reverse it
                        // ends there. For the outer case the flag is flipped, so the curve ends
                        // away from the vertex instead.
                        var reverse = outerCurve.StartPoint.DistanceToSqu(sharedVertex) < outerCurve.EndPoint.DistanceToSqu(sharedVertex);
                        if (!inner)
                        {
                            reverse = !reverse;
                        }
                        if (reverse)
                        {
                            outerCurve.Reverse();
                        }
                        var tangent = outerCurve.EndTangent.NormalizedCopy();
                        // Face B's normal is taken at the curve's end point. That is the shared
                        // vertex in the inner case and the far end in the outer case.
                        var normalFaceB = brep.Faces[faceIdxPair.Key.Item2].Normal(outerCurve.EndPoint);
                        // Both conditions must hold. Example with the default 100°: a 120° angle
                        // has a dot product of cos 120° = -0.5 and passes. A 95° angle also has a
                        // negative dot product but stays below 100° and fails.
                        if (Vector3D.Dot(tangent, normalFaceB) < 0
                            && Vector3D.AngleBetween(tangent, normalFaceB) > Utility.DegToRad(angleThresholdGrad))
                        {
                            foundEdgesSet.Add(sharedEdge);
                            if (debugViews)
                            {
                                var debugCurve = outerCurve.GetNurbsForm();
                                debugCurve.LineWeight = 3;
                                debugCurve.LineWeightMethod = colorMethodType.byEntity;
                                debugCurve.Color = Color.Green;
                                debugCurve.ColorMethod = colorMethodType.byEntity;
                                new List<Entity>()
                                {
                                    EntityUtil.BuildArrow(sharedVertex, normalFaceB, Color.Blue, 0.1, 0.5, 0.2, 0.2),
                                    EntityUtil.BuildArrow(sharedVertex, tangent, Color.Green, 0.1, 0.5, 0.2, 0.2),
                                    debugCurve,
                                    EntityUtil.BuildSphere(sharedVertex, 0.15, Color.Blue),
                                }.DebugView();
                            }
                        }
                    }
                }

                // Found edges come out in set order, with each edge listed once.
                var edges = foundEdgesSet.ToList().ConvertAll(eid => brep.Edges[eid]);

                if (debugViews)
                {
                    var curvedOnlyShell = edges.ConvertAll(edge => edge.Curve.GetNurbsForm());
                    curvedOnlyShell.ForEach(edge =>
                    {
                        edge.Color = Color.Red;
                        edge.ColorMethod = colorMethodType.byEntity;
                        edge.LineWeight = 2;
                        edge.LineWeightMethod = colorMethodType.byEntity;
                    });
                    curvedOnlyShell.DebugView();
                }

                return edges;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown with a fixed message, and the original exception is kept
                // as InnerException.
                throw new Exception("Could not try and find sharp edges in cutting surfaces", ex);
            }
        }

        public static List<Brep.Edge> FindSharpEdges(Brep brep, EdgeTransitionSearchType resultType, double angleThresholdGrad = 100, bool debugViews = false)
        {
            try
            {
                // The neighbour map and pair map are built the same way as in
                // FindSharpEdgesAlongPath.
                var faceIndices = brep.Faces.Select(f => Array.IndexOf(brep.Faces, f)).ToList();
                var faceIdxToNeighborFaces = new Dictionary<int, HashSet<int>>();
                foreach (var faceIdx in faceIndices)
                {
                    var neighbors = GetNeighborFaces(brep, faceIdx);
                    faceIdxToNeighborFaces.Add(faceIdx, neighbors);
                }

                var faceIndexPairsToSharedEdges = new Dictionary<(int, int), List<int>>();
                foreach (var faceIdxToNeighborSet in faceIdxToNeighborFaces)
                {
                    foreach (var fIdxB in faceIdxToNeighborSet.Value)
                    {
                        if (!faceIndexPairsToSharedEdges.ContainsKey((faceIdxToNeighborSet.Key, fIdxB)) && !faceIndexPairsToSharedEdges.ContainsKey((fIdxB, faceIdxToNeighborSet.Key)))
                        {
                            var sharedEdges = GetSharedEdges(brep, faceIdxToNeighborSet.Key, fIdxB).Distinct().ToList();
                            faceIndexPairsToSharedEdges.Add((faceIdxToNeighborSet.Key, fIdxB), sharedEdges);
                        }
                    }
                }

                HashSet<int> foundInnerEdgesSet = new HashSet<int>();
                HashSet<int> foundOuterEdgesSet = new HashSet<int>();
                // process all shared edges
                foreach (var faceIdxPair in faceIndexPairsToSharedEdges)
                {
                    foreach (var sharedEdge in faceIdxPair.Value)
                    {
                        switch (resultType)
                        {
                            case EdgeTransitionSearchType.SharpInner:
                                // Every test here is made at the shared edge's start vertex
                                // (evaluateAtSharedEdgeStart is true).
                                if (IsEdgeTransitionSharp(brep, true, true, sharedEdge, faceIdxPair.Key.Item1, faceIdxPair.Key.Item2, angleThresholdGrad, debugViews))
                                {                                    
                                    if (!foundInnerEdgesSet.Contains(sharedEdge))
                                    {
                                        foundInnerEdgesSet.Add(sharedEdge);
                                    }
                                }
                                break;
                            case EdgeTransitionSearchType.SharpOuter:                               
                                if (IsEdgeTransitionSharp(brep, false, true, sharedEdge, faceIdxPair.Key.Item1, faceIdxPair.Key.Item2, angleThresholdGrad, debugViews))
                                {                                    
                                    if (!foundOuterEdgesSet.Contains(sharedEdge))
                                    {
                                        foundOuterEdgesSet.Add(sharedEdge);
                                    }
                                }
                                break;
                            // For SharpInnerAndOuter, one edge can pass both tests and is then
                            // stored in both sets.
                            case EdgeTransitionSearchType.SharpInnerAndOuter:
                                if (IsEdgeTransitionSharp(brep, true, true, sharedEdge, faceIdxPair.Key.Item1, faceIdxPair.Key.Item2, angleThresholdGrad, debugViews))
                                {
                                    if (!foundInnerEdgesSet.Contains(sharedEdge))
                                    {
                                        foundInnerEdgesSet.Add(sharedEdge);
                                    }
                                }
                                if (IsEdgeTransitionSharp(brep, false, true, sharedEdge, faceIdxPair.Key.Item1, faceIdxPair.Key.Item2, angleThresholdGrad, debugViews))
                                {
                                    if (!foundOuterEdgesSet.Contains(sharedEdge))
                                    {
                                        foundOuterEdgesSet.Add(sharedEdge);
                                    }                                   
                                }
                                break;
                            // SurfaceFlips reaches this branch, so that search type returns an
                            // empty list.
                            default:
                                break;
                        }
                    }
                }

                // Inner edges come first, then outer ones. Sets are not merged, so an edge found
                // both ways appears twice in the result.
                var edges = foundInnerEdgesSet.ToList().ConvertAll(eid => brep.Edges[eid]);
                edges.AddRange(foundOuterEdgesSet.ToList().ConvertAll(eid => brep.Edges[eid]));

                if (debugViews)
                {
                    var curvedOnlyShell = edges.ConvertAll(edge => edge.Curve.GetNurbsForm());
                    curvedOnlyShell.ForEach(edge =>
                    {
                        edge.Color = Color.Red;
                        edge.ColorMethod = colorMethodType.byEntity;
                        edge.LineWeight = 2;
                        edge.LineWeightMethod = colorMethodType.byEntity;
                    });
                    curvedOnlyShell.DebugView();
                }

                return edges;
            }
            catch (Exception ex)
            {
                throw new Exception("Could not try and find sharp edges in cutting surfaces", ex);
            }
        }

        public static List<Brep.Edge> FindUntercutFilletEdges(Brep brep, double angleThresholdGrad = 100)
        {
            try
            {
                // GetAllNeighboringFaces and GetAllSharedEdges give the same face-pair map that
                // the methods above build inline.
                var faceIdxToNeighborFaces = GetAllNeighboringFaces(brep);
                var faceIndexPairsToSharedEdges = GetAllSharedEdges(brep, faceIdxToNeighborFaces);
                var outerResultIndices = new Dictionary<(int, int), bool>();                
                HashSet<int> foundOuterEdgesSet = new HashSet<int>();
                // Angles are stored in degrees per (faceA, faceB, edge) key. They are filled for
                // every shared edge whether or not it is found.
                Dictionary<(int, int, int), List<double>> angles = new Dictionary<(int, int, int), List<double>>();
                // process all shared edges
                foreach (var sharedEdgeSet in faceIndexPairsToSharedEdges)
                {
                    foreach (var sharedEdge in sharedEdgeSet.Value)
                    {
                        if (!angles.ContainsKey((sharedEdgeSet.Key.Item1, sharedEdgeSet.Key.Item2, sharedEdge)))
                        angles.Add((sharedEdgeSet.Key.Item1, sharedEdgeSet.Key.Item2, sharedEdge), new List<double>());
                        // res holds two pairs of normal sequences, one at the edge's start vertex
                        // and one at its end vertex. Each pair holds the normals of face A and
                        // face B.
                        var res = new List<(IEnumerable<Vector3D>, IEnumerable<Vector3D>)>();
                        var arrows = new List<Entity>();
                        // Select returns lazy sequences. The closest-point, normal and arrow code
                        // inside runs again each time the sequences are enumerated below.
                        res.Add((brep.Faces[sharedEdgeSet.Key.Item1].Parametric.Select(fA =>
                        {
                            // The vertex is projected onto each parametric surface of face A to
                            // get its UV. The face normal is then evaluated at that UV.
                            fA.ClosestPointTo(brep.Vertices[brep.Edges[sharedEdge].StartPointIndex], out var uvA);
                            var normal = brep.Faces[sharedEdgeSet.Key.Item1].Normal(uvA);
                            var arrow = EntityUtil.BuildArrow(brep.Vertices[brep.Edges[sharedEdge].StartPointIndex], normal, Color.Green, 0.1, 0.5, 0.2, 0.2);
                            arrows.Add(arrow);
                            return normal;
                        }),
                        brep.Faces[sharedEdgeSet.Key.Item2].Parametric.Select(fB =>
                        {
                            fB.ClosestPointTo(brep.Vertices[brep.Edges[sharedEdge].StartPointIndex], out var uvB);
                            var normal = brep.Faces[sharedEdgeSet.Key.Item2].Normal(uvB);
                            var arrow = EntityUtil.BuildArrow(brep.Vertices[brep.Edges[sharedEdge].StartPointIndex], normal, Color.Green, 0.1, 0.5, 0.2, 0.2);
                            arrows.Add(arrow);
                            return normal;
                        })));
                        res.Add((brep.Faces[sharedEdgeSet.Key.Item1].Parametric.Select(fA =>
                        {
                            fA.ClosestPointTo(brep.Vertices[brep.Edges[sharedEdge].EndPointIndex], out var uvA);
                            var normal = brep.Faces[sharedEdgeSet.Key.Item1].Normal(uvA);
                            var arrow = EntityUtil.BuildArrow(brep.Vertices[brep.Edges[sharedEdge].EndPointIndex], normal, Color.Red, 0.1, 0.5, 0.2, 0.2);
                            arrows.Add(arrow);
                            return normal;
                        }),
                        brep.Faces[sharedEdgeSet.Key.Item2].Parametric.Select(fB =>
                        {
                            fB.ClosestPointTo(brep.Vertices[brep.Edges[sharedEdge].EndPointIndex], out var uvB);
                            var normal = brep.Faces[sharedEdgeSet.Key.Item2].Normal(uvB);
                            var arrow = EntityUtil.BuildArrow(brep.Vertices[brep.Edges[sharedEdge].EndPointIndex], normal, Color.Red, 0.1, 0.5, 0.2, 0.2);
                            arrows.Add(arrow);
                            return normal;
                        })));
                        // Every normal of face A is paired with every normal of face B, and each
                        // angle is recorded in degrees.
                        res.ForEach(np =>
                        {
                            np.Item1.ForEach(nA =>
                            {
                                np.Item2.ForEach(nB =>
                                {
                                    angles[(sharedEdgeSet.Key.Item1, sharedEdgeSet.Key.Item2, sharedEdge)].Add(Utility.RadToDeg(Vector3D.AngleBetween(nA, nB)));
                                });
                            });
                        });
                        // An edge is found when some normal pair differs by more than the
                        // threshold but is not within 0.01° of exactly opposite. Example: 170°
                        // passes the default 100° test, while 180° and 90° do not.
                        if (res.Any(pair => pair.Item1.Any(nA => pair.Item2.Any(nB => Vector3D.AngleBetween(nA, nB) > Utility.DegToRad(angleThresholdGrad) 
                                                                                        && Math.Abs(Vector3D.AngleBetween(nA, nB) - Math.PI) > Utility.DegToRad(0.01)))))
                        {                            
                            // Each face pair is recorded once whatever its order. Found edges are
                            // collected without repeats.
                            if (!outerResultIndices.ContainsKey((sharedEdgeSet.Key.Item1, sharedEdgeSet.Key.Item2)) && !outerResultIndices.ContainsKey((sharedEdgeSet.Key.Item2, sharedEdgeSet.Key.Item1)))
                            {
                                outerResultIndices.Add((sharedEdgeSet.Key.Item1, sharedEdgeSet.Key.Item2), true);
                            }
                            if (!foundOuterEdgesSet.Contains(sharedEdge))
                            {
                                foundOuterEdgesSet.Add(sharedEdge);
                            }
                        }
                    }
                }

                var resultEdges = foundOuterEdgesSet.ToList().ConvertAll(eid => brep.Edges[eid]);

                // The result curves are always shown in the debug view. No debug flag gates this.
                resultEdges.ConvertAll(edge => edge.Curve.GetNurbsForm()).DebugView();
                
                return resultEdges;
            }
            catch (Exception ex)
            {
                throw new Exception("Could not try and find sharp edges in cutting surfaces", ex);
            }
        }

        public static bool IsEdgeTransitionSharp(Brep brep, bool inner, bool evaluateAtSharedEdgeStart, int sharedEdgeIdx, int faceAIdx, int faceBIdx, double angleThresholdGrad, bool debugViews = false)
        {
            // Candidates are boundary edges of face A at the chosen end of the shared edge.
            var sharedOuterSetA = brep.GetSharedOuterEdges(brep.Edges[sharedEdgeIdx], faceAIdx, evaluateAtSharedEdgeStart, out var vertexA);
            // With no boundary edge at that vertex, the transition is reported as not sharp.
            if (sharedOuterSetA.Count == 0)
                return false;
            // Only the first boundary edge is used. Its NURBS form is reversed rather than the
            // body's curve.
            var edgeBFromFaceA = sharedOuterSetA.First().Curve.GetNurbsForm();
            bool reverse = edgeBFromFaceA.StartPoint.DistanceToSqu(vertexA) < edgeBFromFaceA.EndPoint.DistanceToSqu(vertexA);
            if (reverse)
            {
                edgeBFromFaceA.EndTangent.NormalizedCopy();
                edgeBFromFaceA.Reverse();
            }
            var tangent = edgeBFromFaceA.EndTangent.NormalizedCopy();
            // reverse means the curve started at the vertex. After Reverse the curve ends there,
            // as it already does otherwise, and inverting the end tangent gives the direction
            // leading away from the vertex. Outer flips it once more.
            tangent.Invert();
            if (!inner) tangent.Invert();
            // In both orientations the curve now ends at the shared vertex, so face B's normal is
            // taken there.
            var normalFaceB = brep.Faces[faceBIdx].Normal(edgeBFromFaceA.EndPoint);
            bool isSharp = false;
            // Both branches apply the same test. The inner and outer cases differ only through the
            // extra inversion of the tangent above. Example: a dot product of -0.5 is 120°, which
            // is sharp for the default 100°.
            if (inner)
            {
                isSharp = Vector3D.Dot(tangent, normalFaceB) < 0
                                                        && Vector3D.AngleBetween(tangent, normalFaceB) > Utility.DegToRad(angleThresholdGrad);
            }
            else
            {
                isSharp = Vector3D.Dot(tangent, normalFaceB) < 0
                                                        && Vector3D.AngleBetween(tangent, normalFaceB) > Utility.DegToRad(angleThresholdGrad);
            }

            // The debug view appears only for transitions that are not sharp. Its caption carries
            // the angle in degrees and the dot product.
            if (!isSharp && debugViews)
            {
                var normalCurve = brep.Edges[sharedEdgeIdx].Curve.GetNurbsForm();
                normalCurve.Color = Color.Yellow;
                normalCurve.ColorMethod = colorMethodType.byEntity;
                normalCurve.LineWeight = 6;
                normalCurve.LineWeightMethod = colorMethodType.byEntity;
                edgeBFromFaceA.Color = Color.Green;
                edgeBFromFaceA.ColorMethod = colorMethodType.byEntity;
                edgeBFromFaceA.LineWeight = 6;
                edgeBFromFaceA.LineWeightMethod = colorMethodType.byEntity;
                new List<Entity>() { normalCurve, 
                    edgeBFromFaceA,
                    EntityUtil.BuildArrow(vertexA, normalFaceB, Color.Blue, 0.1, 0.5, 0.2, 0.2),
                    EntityUtil.BuildArrow(vertexA, tangent, Color.Green, 0.1, 0.5, 0.2, 0.2),
                    EntityUtil.BuildSphere(vertexA, 0.15, Color.Blue),
                }.DebugView(default(Color), string.Format("{0} / EdgeIndex: {1} Angle: {2} DotProduct: {3}"
                                    , inner ? "INNER" : "OUTER", sharedEdgeIdx,
                                    Utility.RadToDeg(Vector3D.AngleBetween(tangent, normalFaceB)),
                                    Vector3D.Dot(tangent, normalFaceB)));
            }

            return isSharp;
        }

        public static List<Brep.Face> GetEdgeFaces(Brep body, int edgeIdx)
        {
            var edgeFaces = new List<Brep.Face>();
            // Parents holds face indices, which are mapped here to the Face objects in the same
            // order.
            foreach (var fIdx in body.Edges[edgeIdx].Parents)
            {
                edgeFaces.Add(body.Faces[fIdx]);
            }
            return edgeFaces;
        }

        /// <summary>
        /// Returns all faces of the given body that are surrounding the given edge index (tolerance-based distance).
        /// </summary>
        /// <param name="body">The body to get surrounding faces for.</param>
        /// <param name="edgeIdx">The edge index to test.</param>
        /// <param name="tol">Distance tolerance.</param>
        /// <param name="numSamples">Number of samples along edge, the higher the more precise the distance test will be.</param>
        /// <returns>List of faces surrounding the given edge.</returns>
        public static List<Brep.Face> GetEdgeConnectedFaces(Brep body, int edgeIdx, double tol = 1E-3, int numSamples = 5)
        {
            var foundFaces = new List<Brep.Face>();
            if (body is null) throw new ArgumentNullException(nameof(body));
            if (edgeIdx < 0 || edgeIdx >= body.Edges.Length) throw new ArgumentOutOfRangeException(nameof(edgeIdx));
            // At least three samples are used, whatever the caller asks for.
            if (numSamples < 3) numSamples = 3;

            // 1) Get faces referenced by this edge (topology hint). We will validate by geometry.
            List<Brep.Face> edgeFaces = GetEdgeFaces(body, edgeIdx);

            // 2) Sample edge in world space (including endpoints)
            var edge = body.Edges[edgeIdx];
            // The step is the curve length divided by numSamples. Example: length 10 with 5
            // samples gives points every 2 units.
            var samples = edge.Curve.GetPointsByLengthPerSegment(edge.Curve.Length() / numSamples).ToList();

            // 3) Test each face's parametric surfaces
            foreach (var f in edgeFaces)
            {
                // A parent face is kept only if every sample lies within tol of one of its
                // parametric surfaces.
                if (FaceContainsEdgeSamples(f, samples, tol))
                    foundFaces.Add(f);
            }

            return foundFaces;
        }

        /// <summary>
        /// Returns all faces of the given body that are surrounding the given edge index (tolerance-based distance).
        /// </summary>
        /// <param name="body">The body to get surrounding faces for.</param>
        /// <param name="edgeIdx">The edge index to test.</param>
        /// <param name="tol">Distance tolerance.</param>
        /// <param name="numSamples">Number of samples along edge, the higher the more precise the distance test will be.</param>
        /// <returns>List of faces surrounding the given edge.</returns>
        public static List<int> GetEdgeConnectedFaceIndices(Brep body, int edgeIdx, double tol = 1E-3, int numSamples = 5)
        {
            var foundFaces = new List<int>();
            if (body is null) throw new ArgumentNullException(nameof(body));
            if (edgeIdx < 0 || edgeIdx >= body.Edges.Length) throw new ArgumentOutOfRangeException(nameof(edgeIdx));
            if (numSamples < 3) numSamples = 3;

            // 1) Get faces referenced by this edge (topology hint). We will validate by geometry.
            List<Brep.Face> edgeFaces = GetEdgeFaces(body, edgeIdx);

            // 2) Sample edge in world space (including endpoints)
            var edge = body.Edges[edgeIdx];
            var samples = edge.Curve.GetPointsByLengthPerSegment(edge.Curve.Length() / numSamples).ToList();

            // 3) Test each face's parametric surfaces
            var bodyFaces = body.Faces.ToList();
            foreach (var f in edgeFaces)
            {
                if (FaceContainsEdgeSamples(f, samples, tol))
                {
                    // IndexOf returns the first face in the body equal to f. Found positions are
                    // returned in parent order.
                    var idx = bodyFaces.IndexOf(f);
                    foundFaces.Add(idx);
                }
            }

            return foundFaces;
        }

        /// <summary>
        /// Checks whether the given face is surrounding the given edge samples (tolerance-based distance).
        /// </summary>
        /// <param name="face">The face to test.</param>
        /// <param name="samples">Edge sample points.</param>
        /// <param name="tol">Distance tolerance.</param>
        /// <returns>True if the face is surrounding edge samples.</returns>
        private static bool FaceContainsEdgeSamples(Brep.Face face, List<Point3D> samples, double tol = 1E-3)
        {
            if (face is null) return false;
            // A face without parametric surfaces cannot be tested and is rejected.
            if (face.Parametric == null || face.Parametric.Length == 0) return false;

            // Every sample must be near at least one surface. The first sample with no near
            // surface rejects the face.
            foreach (var p in samples)
            {
                bool facePred = false;
                foreach (var surf in face.Parametric)
                {
                    try
                    {
                        // The sample's distance is measured to the value ClosestPointTo reports
                        // through its out parameter. An exception from one surface counts as a
                        // miss, and the next surface is tried.
                        surf.ClosestPointTo(p, out var xyz);
                        if (xyz.DistanceTo(p) <= tol)
                        {
                            facePred = true;
                            break;
                        }
                    }
                    catch
                    {
                        // ignore and continue with next surface
                    }
                }
                if (!facePred)
                    return false;
            }
            // All samples matched. An empty sample list also reaches this point and returns true.
            return true;
        }

        /// <summary>
        /// Given a selected face, extracts the selected face from that selection.
        /// </summary>
        public static Face GetFace(this SelectedFace sf)
        {
            // Item must be a Brep, and Index must be a valid face index.
            return (sf.Item as Brep).Faces[sf.Index];
        }

        /// <summary>
        /// Given a Face, returns a list of adjacent edge indices, where the face has been constructed of.
        /// </summary>
        public static HashSet<int> GetFaceEdgeIndices(Face face)
        {
            var edgeIndices = new HashSet<int>();
            foreach (var l in face.Loops)
            {
                foreach (var s in l.Segments)
                {
                    // An edge used more than once in the loops, such as a seam, is listed once.
                    edgeIndices.Add(s.CurveIndex);
                }
            }
            return edgeIndices;
        }

        /// <summary>
        /// Given a selection result, returns the faces from that result.
        /// </summary>
        public static List<Face> GetFacesFromSelection(List<SelectedItem> items)
        {
            var selectedFaces = items.Where(si => si is SelectedFace);
            // Each distinct body is rebuilt once before its faces are read, which changes those
            // bodies as a side effect.
            foreach (var body in new HashSet<Brep>(selectedFaces.Where(sf => sf.Item is Brep).Select(si => si.Item as Brep)))
            {
                body.Rebuild(0, false);
            }
            var faces = new List<Face>();
            // Each selected face must sit on a Brep. Otherwise body is null and the indexer
            // throws.
            foreach (SelectedFace item in selectedFaces)
            {
                var body = item.Item as Brep;
                faces.Add(body.Faces[item.Index]);
            }
            // Distinct removes faces selected more than once.
            return faces.Distinct().ToList();
        }

        /// <summary>
        /// Returns all faces neighoring the given face (shared outer edge relation).
        /// </summary>
        /// <param name="body">The body to retrieve faces from.</param>
        /// <param name="faceIdx">The index of the face to get the neighbor faces for.</param>
        /// <returns>Indices of found faces.</returns>
        public static HashSet<int> GetNeighborFaces(Brep body, int faceIdx)
        {
            // All loops are included, so faces meeting only at a hole also count as neighbours.
            var usedEdges = GetUsedEdges(body, faceIdx);
            var usedFaces = new HashSet<int>();
            foreach (var edge in usedEdges)
            {
                foreach (var edgeFace in body.Edges[edge].Parents)
                {
                    usedFaces.Add(edgeFace);
                }
            }
            // The face itself is removed, since every one of its edges lists it as a parent.
            usedFaces.Remove(faceIdx);
            return usedFaces;
        }

        /// <summary>
        /// Returns all neighboring faces (shared outer edge relation) for each face in the given brep.
        /// </summary>
        /// <param name="brep">The brep to retrieve faces and neighbors from.</param>        
        /// <returns>List of face indices mapping to a set of neighbor indices.</returns>
        public static Dictionary<int, HashSet<int>> GetAllNeighboringFaces(Brep brep)
        {
            // IndexOf gives each face's array position, as in the sharp-edge searches.
            var faceIndices = brep.Faces.Select(f => Array.IndexOf(brep.Faces, f)).ToList();
            var faceidxToNeighborFaces = new Dictionary<int, HashSet<int>>();
            foreach (var faceIdx in faceIndices)
            {
                var neighbors = GetNeighborFaces(brep, faceIdx);
                faceidxToNeighborFaces.Add(faceIdx, neighbors);
            }
            return faceidxToNeighborFaces;
        }

        /// <summary>
        /// Returns the given face and all faces connected to it through neighbors of the same color.
        /// </summary>
        /// <param name="body">The brep to retrieve faces and neighbors and colors from.</param>        
        /// <returns>List of face indices of the same color.</returns>
        public static List<int> GetNeighboringFacesByColor(Brep body, int faceIdx)
        {
            var result = new List<int> { faceIdx };
            var col = body.Faces[faceIdx].GetColor();
            var backlog = new List<int>(result);
            // Each round expands only the newest generation of faces, so each face's neighbours
            // are read at most once.
            do
            {
                var nextGen = new List<int>();
                foreach (var f in backlog)
                {
                    nextGen.AddRange(GetNeighborFaces(body, f));
                }
                nextGen = nextGen.Distinct().ToList();
                // Faces already in the result are dropped, which stops the growth from going back.
                nextGen.RemoveAll(newIdx => result.Contains(newIdx));
                // Compare color                                
                for (int i = nextGen.Count - 1; i >= 0; i--)
                {
                    var col2 = body.Faces[nextGen[i]].GetColor();
                    if (col2 != col)
                        nextGen.RemoveAt(i);
                }
                // Only same-coloured faces are added and expanded. The region therefore stops at
                // colour changes. The result starts with the seed, followed by faces in generation
                // order.
                result.AddRange(nextGen);
                backlog = nextGen;
            } while (backlog.Count > 0);

            return result;
        }

        /// <summary>
        /// Given two faces, this method tries to find a shared outer edge between them (if existing).
        /// </summary>
        /// <returns>The shared outer edge's index if any was found, -1 otherwise.</returns>
        public static int GetSharedEdge(Brep body, int faceA, int faceB)
        {
            // Both loop kinds are included, so an edge shared through a hole also counts.
            var usedEdgesA = GetUsedEdges(body, faceA, true);
            var usedEdgesB = GetUsedEdges(body, faceB, true);
            foreach (var eIdxA in usedEdgesA)
            {
                // The first common edge is returned in the hash set's iteration order, which is
                // not necessarily the lowest index.
                if (usedEdgesB.Contains(eIdxA))
                    return eIdxA;                
            }
            return -1;
        }

        /// <summary>
        /// Given two faces, this method tries to find shared outer edges between them (if existing).
        /// </summary>
        /// <returns>All shared edge indices if any were found.</returns>
        public static List<int> GetSharedEdges(Brep body, int faceA, int faceB)
        {
            var res = new List<int>();
            var usedEdgesA = GetUsedEdges(body, faceA, true);
            var usedEdgesB = GetUsedEdges(body, faceB, true);
            foreach (var eIdxA in usedEdgesA)
            {
                // GetUsedEdges returns sets, so each shared edge appears once in this list.
                if (usedEdgesB.Contains(eIdxA))
                    res.Add(eIdxA);
            }
            return res;
        }

        public static Dictionary<(int, int), List<int>> GetAllSharedEdges(Brep brep, Dictionary<int, HashSet<int>> faceIdxToNeighborFaces)
        {
            var edges = new Dictionary<(int, int), List<int>>();
            foreach (var faceIdxToNeighborSet in faceIdxToNeighborFaces)
            {
                foreach (var fIdxB in faceIdxToNeighborSet.Value)
                {
                    // Each unordered face pair is stored once, keyed in the order it was first
                    // met.
                    if (!edges.ContainsKey((faceIdxToNeighborSet.Key, fIdxB)) && !edges.ContainsKey((fIdxB, faceIdxToNeighborSet.Key)))
                    {
                        var sharedEdges = GetSharedEdges(brep, faceIdxToNeighborSet.Key, fIdxB);
                        edges.Add((faceIdxToNeighborSet.Key, fIdxB), sharedEdges);
                    }
                }
            }
            return edges;
        }

        /// <summary>
        /// Given a face, waht edge indices are used to suround it.
        /// </summary>
        /// <param name="body">The brep to retrieve faces and neighbors from.</param>
        /// <param name="faceIdx">The face to get used edges for.</param>
        /// <param name="innerLoops">Whether or not to get edge indices from inner loops.</param>
        /// <param name="outerLoops">Whether or not to get edge indices from the outer loop.</param>
        /// <returns>All edge indices surrounding the given face.</returns>
        public static HashSet<int> GetUsedEdges(Brep body, int faceIdx, bool innerLoops = true, bool outerLoops = true)
        {
            var usedEdges = new HashSet<int>();
            var face = body.Faces[faceIdx];
            int loopIdx = 0;
            foreach (var l in face.Loops)
            {
                // Loop 0 is the outer loop and every later loop is inner. Example: outerLoops
                // false with innerLoops true returns only hole edges.
                if ((outerLoops && loopIdx == 0) || (innerLoops && loopIdx > 0))
                {
                    foreach (var l2 in l.Segments)
                    {
                        usedEdges.Add(l2.CurveIndex);
                    }
                }
                loopIdx++;
            }
            return usedEdges;
        }

        private static void RemoveDuplicateEdges(Brep body, List<(int Index, double normalizedDist, double angle, bool vertexMatchesFirst)> edges, double distTol)
        {
            // Every pair is compared, with main running from the second-to-last entry down and sec
            // covering the entries after main.
            for (int mainIdx = edges.Count - 2; mainIdx >= 0; mainIdx--)
            {
                var e1 = body.Edges[edges[mainIdx].Index];
                var s1 = body.Vertices[e1.StartPointIndex];
                var e1End = body.Vertices[e1.EndPointIndex];
                for (int secIdx = edges.Count - 1; secIdx > mainIdx; secIdx--)
                {
                    var e2Idx = edges[secIdx].Index;
                    var e2 = body.Edges[e2Idx];
                    var s2 = body.Vertices[e2.StartPointIndex];
                    var e2End = body.Vertices[e2.EndPointIndex];
                    var shallDelete = false;
                    // When both entries matched with the same vertex, starts are compared with
                    // starts and ends with ends. Otherwise the edges run in opposite directions
                    // and are compared crosswise.
                    if (edges[mainIdx].vertexMatchesFirst == edges[secIdx].vertexMatchesFirst)
                    {
                        if (s2.DistanceTo(s1) < distTol
                            && e2End.DistanceTo(e1End) < distTol)
                        {
                            shallDelete = true;
                        }
                    }
                    else
                    {
                        if (s2.DistanceTo(e1End) < distTol
                            && e2End.DistanceTo(s1) < distTol)
                        {
                            shallDelete = true;
                        }
                    }
                    
                    if (shallDelete)
                    {
                        // If the later entry matched its first vertex, it is removed and the scan
                        // continues. Otherwise the main entry goes, and the inner loop stops
                        // because mainIdx no longer points at it.
                        if (edges[secIdx].vertexMatchesFirst)
                        {
                            // remove sec first
                            edges.RemoveAt(secIdx);
                        }
                        else
                        {
                            // delete main
                            edges.RemoveAt(mainIdx);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the color of all faces to null, thus removing any colors on the given brep.
        /// </summary>
        public static void ResetFaceColors(Brep body)
        {
            foreach (var face in body.Faces)
            {
                // SetColor is called with no arguments on every face.
                face.SetColor();
            }
        }

        /// <summary>
        /// Returns all curves of the intersection plane excluding any curves on the underlaying separation plane.
        /// </summary>
        /// <param name="tol">General tolerance.</param>
        /// <param name="connectionTol">Max tolerance distance to define sets of curves to be connected.</param>
        public static List<Curve> GetSeparatedIntersectionPlaneCurve(Brep body, Plane intersectionPlane, Plane separationPlane, double tol, double connectionTol)
        {
            var curves = GetIntersectionPlaneCurves(body, intersectionPlane, tol, connectionTol);
            // The curves are trimmed in place and in parallel. A curve whose trim throws stays
            // untrimmed.
            curves.AsParallel().ForAll(c =>
            {
                try
                {
                    c.TrimBy(separationPlane, tol, false);
                }
                catch { }
            });
            // A curve is kept if any control point's distance to the separation plane, as
            // DistanceTo reports it, is above -tol. Example: with tol 0.01, a point at -0.005
            // keeps the curve.
            var res = curves.Where(c => c.ControlPoints.Any(v => ((Point3D)v).DistanceTo(separationPlane) > -tol)).ToList();
            return res;
        }

        /// <summary>
        /// Given any brep (or brep solid), computes the intersection curve(s) between it and the given plane.
        /// </summary>
        /// <param name="body">The brep to compute the intersection curves with.</param>
        /// <param name="plane">The plane to compute the intersection with.</param>
        /// <param name="tol">The tolerance to use for computation.</param>
        /// <param name="connectionTol">Connection tolerance to find connected edge segments to merge.</param>
        /// <param name="forceRebuild">Whether or not to force the underlaying brep to recompute its surface as well.</param>
        /// <returns>List of intersection curves.</returns>        
        public static List<Curve> GetIntersectionPlaneCurves(Brep body, Plane plane, double tol, double connectionTol = 0.1, bool forceRebuild = false)
        {
            if (forceRebuild)
            {
                // The rebuild holds a lock on the body, so concurrent callers that lock the same
                // body rebuild it one at a time.
                lock (body)
                {
                    body.Rebuild(0, false);
                }
            }
            // Stitching runs on a clone with tolerance 0.02 and no NURBS conversion, and the
            // sections are cut from the stitched result.
            var bd = body.Clone() as Brep;
            var st = new BrepStitcher(bd) { ConvertToNurbs = false, Tolerance = 0.02 };
            var stB = st.Compute();
            stB.DebugView(default(Color), "BD");
            Surface.CreatePlanar(plane, new Point3D(0, -100, -100), new Point3D(0, 100, 100)).DebugView(default(Color), "pln");
            var sectionCurves = stB.Section(plane, tol);
            // The section curves are shown in a debug view before the null check, and the stitched
            // body and a planar surface are shown just above.
            DebuggerExtensions.ICurveDebugView(sectionCurves, Color.Red, "Intersection plane curves");
            // A plane that misses the body, or a failed section, ends in an exception rather than
            // an empty list.
            if (sectionCurves is null || sectionCurves.Length == 0)
            {
                throw new Exception("Could not get intersection curves with given plane.");
            }
            // Section pieces whose ends lie within connectionTol are grouped. Each group becomes
            // one composite curve in NURBS form.
            var edgeBoundaries = CurveUtil.BuildConnectedCurveSets(sectionCurves, connectionTol);
            var res = edgeBoundaries.ConvertAll(cs => CurveUtil.BuildCompositeCurve(cs).GetNurbsForm());
            return res;
        }

        /// <summary>
        /// Removes any faces of the brep if they are degenerated.
        /// </summary>
        /// <param name="brep">The brep to be checked and cleaned.</param>        
        public static Brep RemoveDegeneratedFaces(BrepWithIDs brep)
        {            
            // Only the first face is checked for missing surface data. If that face has none, the
            // whole body is rebuilt once.
            bool rebuildChecked = false;
            var toBeDeleted = new List<int>();
            var ctr = 0;
            try
            {
                foreach (Face f in brep.Faces)
                {
                    // The counter records each face's array position, which DeleteFaces expects as
                    // an index.
                    var faceIdx = ctr++;
                    if (!rebuildChecked)
                    {
                        if (f.Parametric == null)
                        {
                            brep.Rebuild(0, false);
                        }
                        rebuildChecked = true;
                    }
                    // A face counts as degenerate when its tessellation is missing or has no
                    // points or no triangles.
                    if (f.Tessellation == null
                        || f.Tessellation.PointArray == null || f.Tessellation.PointArray.Length == 0
                        || f.Tessellation.TriangleArray == null || f.Tessellation.TriangleArray.Length == 0)
                    {
                        // faces without tessellation but with a parametric surface are kept
                        if (f.Parametric != null && f.Parametric.Length != 0)
                        {
                            // Faces with a parametric surface are kept whatever IsValid does, and
                            // any exception it throws is swallowed.
                            try
                            {
                                f.Parametric[0].IsValid(null);
                            }
                            catch
                            {
                            }
                            continue;
                        }
                        toBeDeleted.Add(faceIdx);
                    }
                }

                // Only faces with neither a usable tessellation nor a parametric surface are
                // removed.
                var result = DeleteFaces(brep, toBeDeleted);
                return result;
            } 
            catch
            {
            }            
            
            // Any exception during the scan or the deletion makes the method return null, so
            // callers must handle a null body.
            return null;
        }

        /// <summary>
        /// Build a new brep without the given faces.
        /// </summary>
        /// <param name="body">The brep to remove the faces from.</param>
        /// <param name="facesToDelete">List of face indices to be deleted.</param>
        public static Brep DeleteFaces(Brep body, List<int> facesToDelete)
        {            
            // clone faces
            // mark untouched edges, rebind to new face indices
            // collect used edges and vertices
            // create new brep

            // sort indices so we can safely delete them.
            facesToDelete.Sort((a, b) => -a.CompareTo(b));
            // The faces are cloned, and then removals run from the highest index down. Example:
            // deleting [1, 3] from five faces removes 3 first, so index 1 still points at the
            // correct face.
            var faces = body.Faces.Select(f => f.Clone() as Face).ToList();
            // The indices must be distinct and in range, because each one is removed from the
            // shrinking list.
            foreach (var fIdx in facesToDelete)
            {
                faces.RemoveAt(fIdx);                
            }

            // Edges still used by any remaining face survive. Every other edge is dropped.
            var usedEdges = new HashSet<int>();
            foreach (var f in faces)
            {
                foreach (var l in f.Loops)
                {
                    foreach (var s in l.Segments)
                    {
                        usedEdges.Add(s.CurveIndex);
                    }
                }
            }
            var untouchedEdges = new HashSet<int>();
            for (int i = 0; i < body.Edges.Length; i++)
            {
                if (!usedEdges.Contains(i))
                {
                    untouchedEdges.Add(i);
                }
            }

            // The new index of edge i is i minus the number of dropped edges up to and including
            // i. Example: with edge 2 dropped among 0 to 4, the mapping is 0→0, 1→1, 3→2, 4→3.
            int counter = 0;
            var edgeIdxTranslation = new int[body.Edges.Length];
            var newEdges = new List<Brep.Edge>();
            for (int i = 0; i < body.Edges.Count(); i++)
            {
                if (untouchedEdges.Contains(i))
                {
                    counter++;
                }
                else
                {
                    newEdges.Add(body.Edges[i].Clone() as Brep.Edge);
                }
                edgeIdxTranslation[i] = i - counter;                
            }

            // Reset loop eindices by translating them before.
            foreach (var face in faces)
            {
                foreach (var l in face.Loops)
                {
                    for (int i = 0; i < l.Segments.Length; i++)
                    {
                        var s = l.Segments[i];
                        // Segments keep their sense, and only the edge index is translated.
                        l.Segments[i] = new Brep.OrientedEdge(edgeIdxTranslation[s.CurveIndex], s.Sense);
                    }
                }
            }
            
            // Every vertex is cloned and kept, even vertices used only by dropped edges. Their
            // parent edge indices go through the same translation.
            var usedPoints = body.Vertices.OfType<Brep.Vertex>().ToList().ConvertAll(v => v.Clone() as Brep.Vertex);
            foreach (var point in usedPoints)
            {
                for (int i = 0; i < point.Parents.Length; i++)
                {
                    point.Parents[i] = edgeIdxTranslation[point.Parents[i]];
                }
            }

            // this also has to be translated!
            facesToDelete.Reverse();
            var faceIdxTranslation = new int[body.Faces.Length];
            counter = 0;
            for (int i = 0; i < faceIdxTranslation.Length; i++)
            {
                if (counter < facesToDelete.Count && i == facesToDelete[counter])
                {
                    counter++;
                    faceIdxTranslation[i] = -1;
                    continue;
                }
                // Example: with four faces and face 1 deleted, the mapping is 0→0, 1→-1, 2→1, 3→2.
                // Parents that pointed at a deleted face become -1 and are removed below.
                faceIdxTranslation[i] = i - counter;
            }

            // Reset edge parents by translating them before.
            foreach (var edge in newEdges)
            {
                for (int i = 0; i < edge.Parents.Length; i++)
                {
                    if (edge.Parents[i] >= 0)
                    {
                        // Only non-negative parent indices are translated.
                        edge.Parents[i] = faceIdxTranslation[edge.Parents[i]];
                    }
                }
                // reset parents size, delete -1
                edge.Parents = edge.Parents.Where(i => i >= 0).ToArray();
            }

            // The new body has the kept vertices, the surviving edges and the remaining faces. The
            // last argument is null.
            var result = new Brep(usedPoints.ToArray(), newEdges.ToArray(), faces.ToArray(), null);
            return result;
        }

        /// <summary>
        /// Given a brep and a face, this method tries to remove any inner loops of the given face.
        /// </summary>
        /// <param name="body">The brep to be processed.</param>
        /// <param name="faceIdx">The face to remove inner loops from.</param>
        /// <param name="loopIndicesToRemove">The inner loop indices to be removed.</param>
        /// <returns>The modified body.</returns>        
        public static Brep RemoveFaceInnerLoops(Brep body, int faceIdx, IEnumerable<int> loopIndicesToRemove)
        {
            if (body == null)
                throw new ArgumentNullException(nameof(body));
            if (faceIdx < 0 || faceIdx >= body.Faces.Length)
                throw new ArgumentOutOfRangeException(nameof(faceIdx));

            // The checks below mean an unchanged clone is returned whenever there is nothing to
            // remove.
            var face = body.Faces[faceIdx];

            // 1) Sonderfall: nichts zu tun oder nur ein Loop vorhanden
            if (face.Loops == null || face.Loops.Length <= 1)
            {
                // kein innerer Loop vorhanden → unverändert zurückgeben
                return (body.Clone() as Brep);
            }

            // Only inner loop indices 1 to n-1 are accepted, and duplicates collapse in the set.
            // Example: with loops 0 to 2, the request {0, 2, 5} becomes {2}.
            var removeSet = new HashSet<int>(
                (loopIndicesToRemove ?? System.Linq.Enumerable.Empty<int>())
                .Where(i => i > 0 && i < face.Loops.Length) // nur echte innere Loops (1..n-1)
            );

            if (removeSet.Count == 0)
            {
                return (body.Clone() as Brep);
            }
                      
            var newFaces = new Brep.Face[body.Faces.Length];
            for (int fi = 0; fi < body.Faces.Length; fi++)
            {
                if (fi != faceIdx)
                {
                    // Other faces are cloned unchanged. Their segments are re-indexed in place
                    // further down.
                    newFaces[fi] = body.Faces[fi].Clone() as Face;
                    continue;
                }
                
                var keepLoops = new List<Brep.Loop>();
                for (int li = 0; li < face.Loops.Length; li++)
                {
                    if (removeSet.Contains(li))
                        continue;

                    // Kept loops are rebuilt from new oriented edges with the same edge index and
                    // sense, so the input face's loops stay untouched.
                    keepLoops.Add(new Brep.Loop(
                        face.Loops[li].Segments.Select(seg => new Brep.OrientedEdge(seg.CurveIndex, seg.Sense)).ToArray()));
                }

                // Mindestens der (neue) Außenloop muss übrig bleiben
                if (keepLoops.Count == 0)
                {
                    throw new InvalidOperationException("Äußerer Loop darf nicht entfernt werden.");
                }

                // The edited face reuses the original surface object, and only its loops change.
                newFaces[fi] = new Face(face.Surface, keepLoops.ToArray());
            }

            var originalEdges = body.Edges;

            // Build map edge -> used by new faces, so we can delete unused ones
            var usedEdgeIndices = new HashSet<int>();
            foreach (var newFace in newFaces)
            {
                foreach (var loop in newFace.Loops)
                {
                    foreach (var orientedEdge in loop.Segments)
                    {
                        usedEdgeIndices.Add(orientedEdge.CurveIndex);
                    }
                }
            }

            // Build compact edge list and index remap
            var oldToNewEdgeIndex = new int[originalEdges.Length];
            for (int i = 0; i < oldToNewEdgeIndex.Length; i++)
            {
                oldToNewEdgeIndex[i] = -1;
            }

            var compactEdges = new List<Brep.Edge>();
            for (int oldEdgeIndex = 0; oldEdgeIndex < originalEdges.Length; oldEdgeIndex++)
            {
                if (!usedEdgeIndices.Contains(oldEdgeIndex))
                {
                    continue;
                }
                // Cloned edges get null parents, because old face indices would not hold after
                // remapping. The new Brep and SanitizeEdgeParents handle them.
                var edgeClone = originalEdges[oldEdgeIndex].Clone() as Brep.Edge;
                // Parent info falsch nach Remapping ausschließen
                edgeClone.Parents = null;
                // The new edge index is the edge's position in the compact list, so kept edges
                // keep their relative order.
                oldToNewEdgeIndex[oldEdgeIndex] = compactEdges.Count;
                compactEdges.Add(edgeClone);
            }

            // Remap new faces loop segments to compact indices
            foreach (var newFace in newFaces)
            {
                foreach (var loop in newFace.Loops)
                {
                    for (int segIdx = 0; segIdx < loop.Segments.Length; segIdx++)
                    {
                        var oriented = loop.Segments[segIdx];
                        var newIndex = oldToNewEdgeIndex[oriented.CurveIndex];
                        if (newIndex < 0)
                            throw new InvalidOperationException("Remap-Fehler Edge.");
                        loop.Segments[segIdx] = new Brep.OrientedEdge(newIndex, oriented.Sense);
                    }
                }
            }

            // Remap edge vertices (needs vertex compaction too)
            var newEdgeStart = new int[compactEdges.Count];
            var newEdgeEnd = new int[compactEdges.Count];

            for (int oldEdgeIndex = 0; oldEdgeIndex < originalEdges.Length; oldEdgeIndex++)
            {
                var newIndex = oldToNewEdgeIndex[oldEdgeIndex];
                if (newIndex < 0)
                    continue;

                newEdgeStart[newIndex] = originalEdges[oldEdgeIndex].StartPointIndex;
                newEdgeEnd[newIndex] = originalEdges[oldEdgeIndex].EndPointIndex;
            }

            // Compact vertices: keep only used
            var usedVertexIndices = new HashSet<int>();
            for (int i = 0; i < compactEdges.Count; i++)
            {
                usedVertexIndices.Add(newEdgeStart[i]);
                usedVertexIndices.Add(newEdgeEnd[i]);
            }

            var oldToNewVertexIndex = new int[body.Vertices.Length];
            for (int i = 0; i < oldToNewVertexIndex.Length; i++)
            {
                oldToNewVertexIndex[i] = -1;
            }

            var compactVertices = new List<Brep.Vertex>();
            for (int oldVertexIndex = 0; oldVertexIndex < body.Vertices.Length; oldVertexIndex++)
            {
                if (!usedVertexIndices.Contains(oldVertexIndex))
                {
                    continue;
                }
                var vertexClone = body.Vertices[oldVertexIndex].Clone() as Brep.Vertex;
                // Vertex parents are cleared, as edge parents are, because the old edge indices no
                // longer hold.
                vertexClone.Parents = null;
                oldToNewVertexIndex[oldVertexIndex] = compactVertices.Count;
                compactVertices.Add(vertexClone);
            }

            // Update edges to compact vertex indices
            for (int i = 0; i < compactEdges.Count; i++)
            {
                var newStart = oldToNewVertexIndex[newEdgeStart[i]];
                var newEnd = oldToNewVertexIndex[newEdgeEnd[i]];
                if (newStart < 0 || newEnd < 0)
                    throw new InvalidOperationException("Vertex-Remap fehlgeschlagen.");
                compactEdges[i].StartPointIndex = newStart;
                compactEdges[i].EndPointIndex = newEnd;
            }
            
            // No edge-to-face map is passed (edgeFaces is null).
            var newBrep = new Brep(
                vertices: compactVertices.ToArray(),
                edges: compactEdges.ToArray(),
                faces: newFaces,
                edgeFaces: null);

            // Edge-Parents der neuen Brep bereinigen
            SanitizeEdgeParents(newBrep);
            return newBrep;
        }

        private static void SanitizeEdgeParents(Brep brep)
        {
            // On a single-face body every edge can only belong to face 0.
            bool singleFace = (brep.Faces != null && brep.Faces.Length == 1);

            for (int ei = 0; ei < brep.Edges.Length; ei++)
            {
                var e = brep.Edges[ei];
                if (e.Parents == null)
                {
                    // A single-face body gets [0] in place of null parents, while null parents on
                    // a multi-face body stay null.
                    if (singleFace)
                        e.Parents = new int[1];
                    continue;
                }

                // distinct
                int[] distinct = e.Parents.Distinct().ToArray();

                if (singleFace)
                {
                    // einseitige algebraische Flächen dürfen nur 1 Parent haben
                    distinct = new int[1];
                }
                else
                {
                    // At most two parents are kept after removing repeats. Example: [3, 3, 5, 7]
                    // becomes [3, 5].
                    if (distinct.Length > 2)
                        distinct = distinct.Take(2).ToArray();
                }

                e.Parents = distinct;
            }
        }


        /// <summary>
        /// Replaces edge B with A, and thus merging both edge's parents.
        /// The vertices of edge a are then used as well.
        /// </summary>
        /// <param name="body">The body to perform the remapping in.</param>
        /// <param name="edgeAIdx">Edge to be translated.</param>
        /// <param name="edgeBIdx">Edge to be removed.</param>
        /// <param name="distTol">Distance to use to compare points of both edges.</param>
        public static Brep ReplaceEdgeOnFace(Brep body, int edgeAIdx, int edgeBIdx, double distTol = 1E-1d)
        {
            if (body is null) throw new ArgumentNullException(nameof(body));
            if (edgeAIdx < 0 || edgeAIdx >= body.Edges.Length) throw new ArgumentOutOfRangeException(nameof(edgeAIdx));
            if (edgeBIdx < 0 || edgeBIdx >= body.Edges.Length) throw new ArgumentOutOfRangeException(nameof(edgeBIdx));
            if (edgeAIdx == edgeBIdx) throw new ArgumentException("Edge A and Edge B must be different.");

            var edgeA = body.Edges[edgeAIdx];
            var edgeB = body.Edges[edgeBIdx];

            // Both edges must be boundary edges with exactly one parent face. A null parent array
            // also fails this test.
            if (edgeA.Parents?.Length != 1 || edgeB.Parents?.Length != 1)
            {
                throw new ArgumentException("Edge A and Edge B must be open edges");
            }

            // Orientierung destination: A.end == B.start ?
            var vA0 = body.Vertices[edgeA.StartPointIndex];
            var vA1 = body.Vertices[edgeA.EndPointIndex];
            var vB0 = body.Vertices[edgeB.StartPointIndex];
            var vB1 = body.Vertices[edgeB.EndPointIndex];
            // The edges are compared in both pairings, and the smaller total distance decides.
            // Example: A from (0,0,0) to (1,0,0) and B from (1,0,0) to (0,0,0) give distA 2 and
            // distB 0, so B is taken as reversed.
            var distA = vA0.DistanceTo(vB0) + vA1.DistanceTo(vB1);
            var distB = vA0.DistanceTo(vB1) + vA1.DistanceTo(vB0);
            var reversedEdgeB = distB < distA;

            // Clone raw topology arrays; we mutate them
            var vertices = body.Vertices.Select(v => v.Clone() as Point3D).ToList();
            var edges = body.Edges.Select(e => e.Clone() as Brep.Edge).ToList();
            var faces = body.Faces.Select(f => f.Clone() as Brep.Face).ToList();

            // The merge endpoints are B's ends, swapped when B runs against A, so each one lands
            // on the matching end of A.
            var mergeStart = reversedEdgeB ? edgeB.EndPointIndex : edgeB.StartPointIndex;
            var mergeEnd = reversedEdgeB ? edgeB.StartPointIndex : edgeB.EndPointIndex;
            var survivingStart = edgeA.StartPointIndex;
            var survivingEnd = edgeA.EndPointIndex;
            // Vertex remap
            var vertexRemap = new int[vertices.Count];
            for (int i = 0; i < vertexRemap.Length; i++)
            {
                vertexRemap[i] = i;
            }
            // Each B endpoint is redirected to the matching A endpoint, and every other vertex
            // maps to itself.
            if (mergeStart != survivingStart)
            {
                vertexRemap[mergeStart] = survivingStart;
            }
            if (mergeEnd != survivingEnd)
            {
                vertexRemap[mergeEnd] = survivingEnd;
            }

            // Chains of redirects are followed to their final target. Every entry then points
            // straight at a vertex that maps to itself.
            for (int i = 0; i < vertexRemap.Length; i++)
            {
                var root = i;
                while (vertexRemap[root] != root)
                {
                    root = vertexRemap[root];
                }
                vertexRemap[i] = root;
            }

            // Update edge endpoints
            foreach (var fEdge in edges)
            {
                fEdge.StartPointIndex = vertexRemap[fEdge.StartPointIndex];
                fEdge.EndPointIndex = vertexRemap[fEdge.EndPointIndex];
            }

            // Replace edgeB with edgeA in all faces' loop segments
            var newEdgeA = edges[edgeAIdx];
            // New Edge takes the parents of the old one.
            var parents = new HashSet<int>();
            if (newEdgeA.Parents != null)
                parents.UnionWith(edges[edgeAIdx].Parents);
            if (edges[edgeBIdx].Parents != null)
                parents.UnionWith(edges[edgeBIdx].Parents);
            newEdgeA.Parents = parents.ToArray();

            foreach (var face in faces)
            {
                foreach (var loop in face.Loops)
                {
                    for (int i = 0; i < loop.Segments.Length; i++)
                    {
                        var seg = loop.Segments[i];
                        if (seg.CurveIndex == edgeBIdx)
                        {
                            // Sense flips when the underlying edge orientation flips
                            var newSense = reversedEdgeB ? !seg.Sense : seg.Sense;
                            loop.Segments[i] = new Brep.OrientedEdge(edgeAIdx, newSense);
                        }
                    }
                }
            }

            // Compact edges: remove edgeBIdx (and any edges no longer used)
            // Compact helper does sanity checks and remaps indices
            var result = CompactBrep(vertices, edges, faces);
            return result;
        }

        /// <summary>
        /// Given a body the maximum distance between the two given curves, when one of the curve can be read reversed.
        /// </summary>
        /// <param name="curve1"></param>
        /// <param name="curve2"></param>
        /// <param name="reversed">If reversed, the read direction of curve2 is inverted.</param>
        /// <param name="numSamples"></param>
        /// <returns>The max distance of the curves.</returns>
        private static double GetMaxCurveDistance(ICurve curve1, ICurve curve2, bool reversed, int numSamples)
        {
            // At least two samples are taken, so both curve ends are always compared.
            if (numSamples < 2)
                numSamples = 2;
            double maxDist = 0;
            for (int i = 0; i < numSamples; i++)
            {
                // Samples are evenly spaced in parameter, not in arc length. Example: 3 samples
                // use t = 0, 0.5 and 1.
                var t = i / (double)(numSamples - 1);

                var paramA = curve1.Domain.Min + t * (curve1.Domain.Max - curve1.Domain.Min);

                // When reversed, curve2 is walked from the end of its domain to the start, so its
                // end is compared with curve1's start.
                double paramB = reversed
                    ? curve2.Domain.Max - t * (curve2.Domain.Max - curve2.Domain.Min)
                    : curve2.Domain.Min + t * (curve2.Domain.Max - curve2.Domain.Min);

                Point3D pA = curve1.PointAt(paramA);
                Point3D pB = curve2.PointAt(paramB);

                double d = pA.DistanceTo(pB);
                if (d > maxDist)
                    maxDist = d;
            }
            return maxDist;
        }

        /// <summary>
        /// Compact considering faces, edges and vertices.
        /// </summary>        
        public static Brep CompactBrep(Brep b) => CompactBrep(b.Vertices.ToList(), b.Edges.ToList(), b.Faces.ToList());

        /// <summary>
        /// Compact considering faces, edges and vertices.
        /// </summary>        
        public static Brep CompactBrep(List<Point3D> vertices, List<Brep.Edge> edges, List<Brep.Face> faces)
        {
            // 1) find edges referenced by faces
            var usedEdgeIdxSet = new HashSet<int>();
            // The edges referenced by any face loop decide what survives. Other edges are dropped.
            foreach (var f in faces)
            {
                foreach (var loop in f.Loops)
                {
                    foreach (var os in loop.Segments)
                    {
                        usedEdgeIdxSet.Add(os.CurveIndex);
                    }
                }
            }

            // 2) build compact edge list + old->new edge index
            var newEdgeIdxFromOld = new int[edges.Count];
            var useEdgesL = new List<Brep.Edge>();
            for (int i = 0; i < edges.Count; i++)
            {
                if (!usedEdgeIdxSet.Contains(i))
                {
                    newEdgeIdxFromOld[i] = -1;
                    continue;
                }

                newEdgeIdxFromOld[i] = useEdgesL.Count;
                // Kept edges are cloned, and the new index is the edge's position in the compact
                // list.
                var eClone = edges[i].Clone() as Brep.Edge;                  // cheap direct clone
                useEdgesL.Add(eClone);
            }

            // 3) remap faces' loops to new edge indices
            foreach (var f in faces)
            {
                foreach (var loop in f.Loops)
                {
                    for (int i = 0; i < loop.Segments.Length; i++)
                    {
                        var os = loop.Segments[i];
                        var newIdx = newEdgeIdxFromOld[os.CurveIndex];
                        // A loop pointing at an edge with no new index throws instead of writing
                        // -1.
                        if (newIdx < 0)
                            throw new System.InvalidOperationException("Loop references a removed or unused edge.");
                        loop.Segments[i] = new Brep.OrientedEdge(newIdx, os.Sense);
                    }
                }
            }

            // 4) vertices compaction based on used edges
            var usedVertexSet = new HashSet<int>();
            foreach (var e in useEdgesL)
            {
                usedVertexSet.Add(e.StartPointIndex);
                usedVertexSet.Add(e.EndPointIndex);
            }

            var oldVertexToNewVertex = new int[vertices.Count];
            var newPoints = new List<Point3D>();
            for (int i = 0; i < vertices.Count; i++)
            {
                if (!usedVertexSet.Contains(i))
                {
                    oldVertexToNewVertex[i] = -1;
                    continue;
                }

                // dedupe: try to find existing position
                int found = -1;
                // Each vertex is compared with every point already kept (quadratic in vertex
                // count). Points that == finds equal share one index.
                for (int k = 0; k < newPoints.Count; k++)
                {
                    if (newPoints[k] == vertices[i])
                    {
                        found = k;
                        break;
                    }
                }

                if (found >= 0)
                {
                    oldVertexToNewVertex[i] = found;
                    continue;
                }

                oldVertexToNewVertex[i] = newPoints.Count;
                // The first occurrence of each point is cloned into the new list.
                newPoints.Add(vertices[i].Clone() as Point3D);
            }

            foreach (var e in useEdgesL)
            {
                e.StartPointIndex = oldVertexToNewVertex[e.StartPointIndex];
                e.EndPointIndex = oldVertexToNewVertex[e.EndPointIndex];

                // A -1 endpoint means the edge refers to a dropped vertex, which is reported by
                // throwing.
                if (e.StartPointIndex < 0 || e.EndPointIndex < 0)
                    throw new InvalidOperationException("Edge references an unmapped vertex.");
            }

            return new Brep(newPoints.ToArray(), useEdgesL.ToArray(), faces.ToArray());
        }

        private static Brep CompactAfterLoopRemoval(
            List<Brep.Face> faces,
            List<Brep.Edge> edges,
            List<Brep.Vertex> vertices)
        {
            // 1) Faces → Loops: wir brauchen nur die von Faces referenzierten Loops
            // 2) Edges aus den Loops sammeln (Loop = Liste von OrientedEdge)
            var usedEdgeIdxSet = new HashSet<int>();
            // Edge usage is collected from the loops of the given faces only.
            for (int fi = 0; fi < faces.Count; fi++)
            {
                var f = faces[fi];
                foreach (var loop in f.Loops)
                    foreach (var os in loop.Segments)
                        usedEdgeIdxSet.Add(os.CurveIndex);
            }

            // Edge Compaction
            var edgeOldToNew = new int[edges.Count];
            var newEdges = new List<Brep.Edge>();

            for (int i = 0; i < edges.Count; i++)
            {
                if (!usedEdgeIdxSet.Contains(i))
                {
                    edgeOldToNew[i] = -1;
                    continue;
                }
                edgeOldToNew[i] = newEdges.Count;
                var eClone = edges[i].Clone() as Brep.Edge;
                // Parents are cleared here and rebuilt below from the remapped loops.
                eClone.Parents = new int[0];
                newEdges.Add(eClone);
            }

            // Faces remappen: Loop-Segmente auf neue Edge-Indexe umbiegen
            for (int fi = 0; fi < faces.Count; fi++)
            {
                var f = faces[fi];
                foreach (var loop in f.Loops)
                {
                    for (int si = 0; si < loop.Segments.Length; si++)
                    {
                        var os = loop.Segments[si];
                        int newEdgeIdx = edgeOldToNew[os.CurveIndex];
                        if (newEdgeIdx < 0)
                            throw new InvalidOperationException("Loop referenziert eine entfernte Edge nach Kompaktierung.");

                        // derselbe sense wie vorher
                        loop.Segments[si] = new Brep.OrientedEdge(newEdgeIdx, os.Sense);
                    }
                }
            }

            // Parents rebuild (nach Compaction, damit alles konsistent ist)
            for (int fi = 0; fi < faces.Count; fi++)
            {
                var f = faces[fi];
                foreach (var loop in f.Loops)
                {
                    foreach (var os in loop.Segments)
                    {
                        var e = newEdges[os.CurveIndex];
                        if (e.Parents == null || e.Parents.Length == 0)
                        {
                            e.Parents = new int[] { fi };
                        }
                        else
                        {
                            if (!System.Linq.Enumerable.Contains(e.Parents, fi))
                            {
                                var list = e.Parents.ToList();
                                list.Add(fi);
                                e.Parents = list.ToArray();
                            }
                        }
                    }
                }
            }

            // Vertex Compaction basierend auf benutzten Edges
            var usedVertexIdxSet = new HashSet<int>();
            for (int i = 0; i < newEdges.Count; i++)
            {
                usedVertexIdxSet.Add(newEdges[i].StartPointIndex);
                usedVertexIdxSet.Add(newEdges[i].EndPointIndex);
            }

            // As in CompactBrep, only vertices at the ends of kept edges remain, though here
            // without merging equal points.
            var vertOldToNew = new int[vertices.Count];
            var newVerts = new List<Brep.Vertex>();
            for (int i = 0; i < vertices.Count; i++)
            {
                if (!usedVertexIdxSet.Contains(i))
                {
                    vertOldToNew[i] = -1;
                    continue;
                }
                vertOldToNew[i] = newVerts.Count;
                var vClone = vertices[i].Clone() as Brep.Vertex;
                // Vertex parents are cleared and rebuilt below from the remapped edges.
                vClone.Parents = new int[0];
                newVerts.Add(vClone);
            }

            // Edge-Endpoints remappen
            for (int i = 0; i < newEdges.Count; i++)
            {
                var e = newEdges[i];
                e.StartPointIndex = vertOldToNew[e.StartPointIndex];
                e.EndPointIndex = vertOldToNew[e.EndPointIndex];
            }
            // Vertex-Parents anhand der neuen Edges neu setzen
            for (int ei = 0; ei < newEdges.Count; ei++)
            {
                var e = newEdges[ei];
                var sv = newVerts[e.StartPointIndex];
                var ev = newVerts[e.EndPointIndex];
                if (sv.Parents == null || sv.Parents.Length == 0)
                    sv.Parents = new int[] { ei };
                else if (!System.Linq.Enumerable.Contains(sv.Parents, ei))
                {
                    var list = sv.Parents.ToList();
                    list.Add(ei);
                    sv.Parents = list.ToArray();
                }

                if (ev.Parents == null || ev.Parents.Length == 0)
                    ev.Parents = new int[] { ei };
                else if (!System.Linq.Enumerable.Contains(ev.Parents, ei))
                {
                    var list = ev.Parents.ToList();
                    list.Add(ei);
                    ev.Parents = list.ToArray();
                }
            }

            // Fertig kompaktes Brep
            return new Brep(
                vertices: newVerts.ToArray(),
                edges: newEdges.ToArray(),
                faces: faces.Select(f => f.Clone() as Face).ToArray(),
                edgeFaces: null
            );
        }


        /// <summary>
        /// Given a set of oriented edge indices, this method tries to reorder them into a closed loop.
        /// The result is a list of edge indices and their respective orientation.
        /// </summary>
        /// <param name="body">The body containing the edges.</param>
        /// <param name="edgeIndices">Edge indices (un-ordered).</param>
        /// <returns>List of ordered oriented edge index tuples, or null if indices cannot be reordered into a closed loop.</returns>
        public static List<(int, bool)> OrderEdgesIntoLoop(Brep body, List<int> edgeIndices)
        {
            // Fewer than three edges cannot close a loop, and null is returned at once.
            if (edgeIndices.Count < 3)
            {
                return null; // Not enough edges for a loop
            }

            var orderedEdges = new List<(int, bool)>();
            // The set removes repeated indices. The first listed edge becomes the start.
            var remainingEdges = new HashSet<int>(edgeIndices);

            // Start with the first edge in the list
            var currentEdgeIdx = edgeIndices[0];
            remainingEdges.Remove(currentEdgeIdx);
            // In these tuples true means the edge is walked reversed. That is the opposite of
            // Brep.OrientedEdge's sense flag, where true means walked as stored.
            orderedEdges.Add((currentEdgeIdx, false));

            // The end point of the current edge
            var currentEnd = body.Edges[currentEdgeIdx].EndPointIndex;
            var startPoint = body.Edges[currentEdgeIdx].StartPointIndex;
            var start = body.Vertices[startPoint];
            Point3D last;
            // Try to find connecting edges
            while (remainingEdges.Count > 0)
            {
                var current = body.Vertices[currentEnd];
                var foundNext = false;

                // First: try exact matches
                foreach (var edgeIdx in remainingEdges)
                {
                    var edge = body.Edges[edgeIdx];

                    if (edge.StartPointIndex == currentEnd)
                    {
                        orderedEdges.Add((edgeIdx, false)); // forward
                        currentEnd = edge.EndPointIndex;
                        remainingEdges.Remove(edgeIdx);
                        foundNext = true;
                        break;
                    }
                    else if (edge.EndPointIndex == currentEnd)
                    {
                        orderedEdges.Add((edgeIdx, true)); // reverse
                        currentEnd = edge.StartPointIndex;
                        remainingEdges.Remove(edgeIdx);
                        foundNext = true;
                        break;
                    }
                }

                // Second: if no exact match, find closest vertex
                if (!foundNext)
                {
                    var closestDistance = double.MaxValue;
                    var closestEdgeIdx = -1;
                    var closestIsReversed = false;

                    foreach (var edgeIdx in remainingEdges)
                    {
                        var edge = body.Edges[edgeIdx];
                        var startDist = body.Vertices[edge.StartPointIndex].DistanceTo(current);
                        var endDist = body.Vertices[edge.EndPointIndex].DistanceTo(current);

                        if (startDist < closestDistance)
                        {
                            closestDistance = startDist;
                            closestEdgeIdx = edgeIdx;
                            closestIsReversed = false;
                        }

                        if (endDist < closestDistance)
                        {
                            closestDistance = endDist;
                            closestEdgeIdx = edgeIdx;
                            closestIsReversed = true;
                        }
                    }

                    // Use closest edge if within tolerance
                    if (closestEdgeIdx >= 0 && closestDistance < 0.01)
                    {
                        orderedEdges.Add((closestEdgeIdx, closestIsReversed));
                        currentEnd = closestIsReversed ?
                            body.Edges[closestEdgeIdx].StartPointIndex :
                            body.Edges[closestEdgeIdx].EndPointIndex;
                        remainingEdges.Remove(closestEdgeIdx);
                        foundNext = true;
                    }
                }

                // If still no connection found, this arrangement cannot form a closed loop
                if (!foundNext)
                {
                    return null;
                }
            }
            last = body.Vertices[currentEnd];
            // Check if we have closed the loop
            if (currentEnd != startPoint && last.DistanceTo(start) > 0.01)
            {
                return null;
            }

            return orderedEdges;
        }

        /// <summary>
        /// Dumps a given brep into a file in the given folder. Useful for debugging errors.
        /// </summary>
        public static string DumpBrepToFolder(Brep brep, string filePrefix, string folder)
        {
            // CreateDirectory does nothing if the folder exists and creates missing parent
            // folders.
            Directory.CreateDirectory(folder);

            try
            {
                // A body with faces lacking surface data is rebuilt first, which changes the
                // caller's body. A failed rebuild is ignored and the dump goes ahead.
                if (brep.Faces != null)
                {
                    if (brep.Faces.Any(f => f != null && f.Parametric == null))
                    {
                        brep.Rebuild(0, false);
                    }
                }
            }
            catch { }

            // The file name carries local time to the millisecond, so repeated dumps with the same
            // prefix get separate files.
            var path = Path.Combine(
                folder,
                $"{filePrefix}_{DateTime.Now:yyyyMMdd_HHmmss_fff}.txt");

            var sb = new StringBuilder();
            AppendBrepDump(sb, brep);

            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
            return path;
        }

        private static void AppendBrepDump(StringBuilder sb, Brep brep)
        {
            // The usage map lists every loop segment per edge, so the dump shows edges used by no
            // loop or by more than one.
            var edgeUsage = BuildEdgeUsageMap(brep);
            sb.AppendLine("Type: " + brep.GetType().FullName);
            sb.AppendLine($"IsClosed: {brep.IsClosed}");
            sb.AppendLine($"Vertices: {brep.Vertices?.Length ?? 0}");
            sb.AppendLine($"Edges: {brep.Edges?.Length ?? 0}");
            sb.AppendLine($"Faces: {brep.Faces?.Length ?? 0}");
            sb.AppendLine();

            if (brep.Vertices != null)
            {
                sb.AppendLine("[Vertices]");
                for (var i = 0; i < brep.Vertices.Length; i++)
                {
                    sb.AppendLine($"  V{i}: {FormatPoint3D(brep.Vertices[i])}");
                }
                sb.AppendLine();
            }

            if (brep.Edges != null)
            {
                sb.AppendLine("[Edges]");
                for (var i = 0; i < brep.Edges.Length; i++)
                {
                    var edge = brep.Edges[i];
                    sb.AppendLine($"  E{i}: StartIndex={edge.StartPointIndex}, EndIndex={edge.EndPointIndex}, CurveType={edge.Curve?.GetType().FullName}");
                    sb.AppendLine($"    ShellIndex={edge.ShellIndex}, Parents={FormatIntArray(edge.Parents)}, ParentCount={edge.Parents?.Length ?? 0}, UsageCount={GetEdgeUsageCount(edgeUsage, i)}, Usage={FormatStringList(GetEdgeUsage(edgeUsage, i))}");
                    sb.AppendLine("    StartVertex=" + TryFormatVertex(brep.Vertices, edge.StartPointIndex));
                    sb.AppendLine("    EndVertex=" + TryFormatVertex(brep.Vertices, edge.EndPointIndex));

                    // The curve is sampled at the raw parameters 0 and 1. These are its ends only
                    // when its domain runs from 0 to 1.
                    if (TryGetCurvePoint(edge.Curve, 0.0, out var curveStart))
                    {
                        sb.AppendLine("    CurveStart=" + FormatPoint3D(curveStart));
                    }

                    if (TryGetCurvePoint(edge.Curve, 1.0, out var curveEnd))
                    {
                        sb.AppendLine("    CurveEnd=" + FormatPoint3D(curveEnd));
                    }

                    AppendObjectMembers(sb, edge.Curve, "    ");
                    AppendNurbsCurveDetail(sb, edge.Curve, "    ");
                }
                sb.AppendLine();
            }

            if (brep.Faces != null)
            {
                sb.AppendLine("[Faces]");
                for (var i = 0; i < brep.Faces.Length; i++)
                {
                    var face = brep.Faces[i];
                    sb.AppendLine($"  F{i}: Sense={face.Sense}, LoopCount={face.Loops?.Length ?? 0}, ParametricCount={face.Parametric?.Length ?? 0}, Surface={face.Surface?.GetType().FullName ?? "<null>"}");
                    if (face.Surface != null)
                    {
                        AppendObjectMembers(sb, face.Surface, "      ");
                        AppendNurbsSurfaceDetail(sb, face.Surface, "      ");
                    }
                    if (face.Parametric != null)
                    {
                        for (int pIdx = 0; pIdx < face.Parametric.Length; pIdx++)
                        {
                            var param = face.Parametric[pIdx];
                            sb.AppendLine($"    Parametric[{pIdx}]={param?.GetType().FullName}");
                            AppendObjectMembers(sb, param, "      ");
                            AppendNurbsSurfaceDetail(sb, param, "      ");
                        }
                    }

                    if (face.Loops != null)
                    {
                        for (var j = 0; j < face.Loops.Length; j++)
                        {
                            var loop = face.Loops[j];
                            sb.AppendLine($"    Loop[{j}]: Sense={loop.Sense}, SegmentCount={loop.Segments?.Length ?? 0}");

                            if (loop.Segments != null)
                            {
                                for (var k = 0; k < loop.Segments.Length; k++)
                                {
                                    var segment = loop.Segments[k];
                                    var edgeIndex = segment.CurveIndex;
                                    var sense = segment.Sense;

                                    // An out-of-range segment index leaves both oriented endpoints
                                    // at -1, which print as invalid.
                                    var segmentEdge = edgeIndex >= 0 && edgeIndex < brep.Edges.Length ? brep.Edges[edgeIndex] : null;
                                    var orientedStart = -1;
                                    var orientedEnd = -1;
                                    if (segmentEdge != null)
                                    {
                                        // Sense true walks the edge from its start vertex to its
                                        // end vertex, and false walks it backwards.
                                        orientedStart = sense ? segmentEdge.StartPointIndex : segmentEdge.EndPointIndex;
                                        orientedEnd = sense ? segmentEdge.EndPointIndex : segmentEdge.StartPointIndex;
                                    }

                                    sb.AppendLine($"      Segment[{k}]: EdgeIndex={edgeIndex}, Sense={sense}, OrientedStart={TryFormatVertex(brep.Vertices, orientedStart)}, OrientedEnd={TryFormatVertex(brep.Vertices, orientedEnd)}");
                                }
                            }
                        }
                    }
                }
            }
        }

        #region Debug Dump Helpers

        private static Dictionary<int, List<string>> BuildEdgeUsageMap(Brep brep)
        {
            // An empty map is returned for a body without faces, so every edge then reports no
            // usage.
            var usageMap = new Dictionary<int, List<string>>();
            if (brep?.Faces == null)
            {
                return usageMap;
            }

            for (var faceIdx = 0; faceIdx < brep.Faces.Length; faceIdx++)
            {
                var face = brep.Faces[faceIdx];
                if (face?.Loops == null)
                {
                    continue;
                }

                for (var loopIdx = 0; loopIdx < face.Loops.Length; loopIdx++)
                {
                    var loop = face.Loops[loopIdx];
                    if (loop?.Segments == null)
                    {
                        continue;
                    }

                    for (var segIdx = 0; segIdx < loop.Segments.Length; segIdx++)
                    {
                        var segment = loop.Segments[segIdx];
                        if (!usageMap.TryGetValue(segment.CurveIndex, out var usages))
                        {
                            usages = new List<string>();
                            usageMap[segment.CurveIndex] = usages;
                        }

                        // Each usage label names the face, loop and segment position plus the
                        // sense. Example: F2/L0/S3(Sense=True).
                        usages.Add($"F{faceIdx}/L{loopIdx}/S{segIdx}(Sense={segment.Sense})");
                    }
                }
            }

            return usageMap;
        }

        private static List<string> GetEdgeUsage(Dictionary<int, List<string>> edgeUsage, int edgeIndex)
        {
            if (edgeUsage != null && edgeUsage.TryGetValue(edgeIndex, out var usage))
            {
                return usage;
            }
            return null;
        }

        private static int GetEdgeUsageCount(Dictionary<int, List<string>> edgeUsage, int edgeIndex)
        {
            // An edge with no entry reports a usage count of 0.
            return GetEdgeUsage(edgeUsage, edgeIndex)?.Count ?? 0;
        }

        private static string FormatIntArray(int[] values)
        {
            if (values == null)
            {
                return "<null>";
            }

            if (values.Length == 0)
            {
                return "[]";
            }

            return "[" + string.Join(", ", values) + "]";
        }

        private static string FormatStringList(List<string> values)
        {
            if (values == null)
            {
                return "<none>";
            }

            if (values.Count == 0)
            {
                return "[]";
            }

            return "[" + string.Join(", ", values) + "]";
        }

        /// <summary>
        /// Public readable, non-indexed properties and public fields are listed as name=value. Only
        /// values FormatSimpleValue can show are written. depth only stops the call when it is
        /// negative.
        /// </summary>
        private static void AppendObjectMembers(StringBuilder sb, object instance, string indent, int depth = 1)
        {
            if (instance == null || depth < 0)
            {
                return;
            }

            var type = instance.GetType();
            var pad = indent;
            var fields = new List<string>();

            var properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (var prop in properties)
            {
                if (prop.GetIndexParameters().Length > 0 || !prop.CanRead)
                {
                    continue;
                }

                object val;
                try
                {
                    // A getter that throws is skipped instead of ending the dump.
                    val = prop.GetValue(instance);
                }
                catch
                {
                    continue;
                }

                var formatted = FormatSimpleValue(val);
                if (formatted != null)
                {
                    fields.Add($"{prop.Name}={formatted}");
                }
            }

            var publicFields = type.GetFields(BindingFlags.Public | BindingFlags.Instance);
            foreach (var field in publicFields)
            {
                var formatted = FormatSimpleValue(field.GetValue(instance));
                if (formatted != null)
                {
                    fields.Add($"{field.Name}={formatted}");
                }
            }

            if (fields.Count > 0)
            {
                // Distinct removes entries that appear both as a property and as a field with the
                // same name and value.
                sb.AppendLine(pad + string.Join(", ", fields.Distinct()));
            }
        }

        private static string FormatSimpleValue(object value)
        {
            if (value == null)
            {
                return null;
            }

            if (value is string stringValue)
            {
                return stringValue;
            }

            // Convert.ToString uses the current culture, so the decimal separator depends on the
            // machine.
            if (value is bool || value is int || value is double || value is float || value is Enum)
            {
                return Convert.ToString(value);
            }

            if (value is Point3D p3)
            {
                return FormatPoint3D(p3);
            }

            if (value is Point2D p2)
            {
                return $"({p2.X:0.##########}, {p2.Y:0.##########})";
            }

            if (value is Vector3D v3)
            {
                return $"({v3.X:0.##########}, {v3.Y:0.##########}, {v3.Z:0.##########})";
            }

            // Arrays of up to eight elements are shown item by item. Longer arrays, and arrays
            // with no showable items, are omitted.
            if (value is Array arr && arr.Length <= 8)
            {
                var items = new List<string>();
                foreach (var item in arr)
                {
                    var formatted = FormatSimpleValue(item);
                    if (formatted != null)
                    {
                        items.Add(formatted);
                    }
                }

                return items.Count > 0 ? "[" + string.Join(", ", items) + "]" : null;
            }

            return null;
        }

        private static bool TryGetCurvePoint(devDept.Eyeshot.Entities.ICurve curve, double parameter, out Point3D point)
        {
            point = null;
            if (curve == null)
            {
                return false;
            }

            try
            {
                // PointAt is looked up by reflection, so any curve type with a PointAt(double)
                // method can be sampled.
                var method = curve.GetType().GetMethod("PointAt", new[] { typeof(double) });
                if (method == null)
                {
                    return false;
                }

                var res = method.Invoke(curve, new object[] { parameter });
                point = res as Point3D;
                return point != null;
            }
            catch
            {
                point = null;
                return false;
            }
        }

        private static string TryFormatVertex(Point3D[] vertices, int index)
        {
            if (vertices == null || index < 0 || index >= vertices.Length)
            {
                return $"<invalid:{index}>";
            }

            return $"V{index} {FormatPoint3D(vertices[index])}";
        }

        private static string FormatPoint3D(Point3D point)
        {
            // Up to ten decimals are shown, and trailing zeros are dropped. Example: 1.5 prints as
            // 1.5.
            return $"({point.X:0.##########}, {point.Y:0.##########}, {point.Z:0.##########})";
        }

        private static void AppendNurbsCurveDetail(StringBuilder sb, devDept.Eyeshot.Entities.ICurve curve, string indent)
        {
            // Only curves of the Curve type get knot, control point and sample details.
            if (!(curve is devDept.Eyeshot.Entities.Curve nurbs))
            {
                return;
            }

            var cpCount = nurbs.ControlPoints?.Length ?? 0;
            var knotCount = nurbs.KnotVector?.Length ?? 0;

            sb.AppendLine($"{indent}[NURBS Curve] Order={nurbs.Order}, Degree={nurbs.Degree}, CtrlPts={cpCount}, Knots={knotCount}");

            if (knotCount > 0)
            {
                var knot = nurbs.KnotVector;
                // At most 24 knots and 12 control points are printed. The rest are summarised by
                // their count.
                var showKnots = Math.Min(knotCount, 24);
                var knotText = string.Join(", ", knot.Take(showKnots).Select(k => k.ToString("0.######")));
                if (knotCount > showKnots)
                {
                    knotText += $", ... (+{knotCount - showKnots})";
                }
                sb.AppendLine(indent + "[NURBS Knots] " + knotText);
            }

            if (cpCount > 0)
            {
                sb.AppendLine(indent + "[NURBS CtrlPts]");
                var maxPts = Math.Min(cpCount, 12);
                for (var i = 0; i < maxPts; i++)
                {
                    var cp = nurbs.ControlPoints[i];
                    sb.AppendLine($"{indent}  [{i}]: ({cp.X:0.######}, {cp.Y:0.######}, {cp.Z:0.######}, W={cp.W:0.######})");
                }

                if (cpCount > maxPts)
                {
                    sb.AppendLine($"{indent}  ... (+{cpCount - maxPts} more)");
                }
            }

            try
            {
                if (TryGetCurveInterval(nurbs, out var domain))
                {
                    sb.AppendLine(indent + "[NURBS Samples]");
                    // Five samples at fixed fractions of the domain, each with its point and
                    // tangent.
                    foreach (var t in new[] { 0.0, 0.25, 0.5, 0.75, 1.0 })
                    {
                        var param = domain.Min + t * (domain.Max - domain.Min);
                        var p = nurbs.PointAt(param);
                        var tangent = nurbs.TangentAt(param);
                        sb.AppendLine($"{indent}  t={t:0.00}: P=({p.X:0.######}, {p.Y:0.######}, {p.Z:0.######}), T=({tangent.X:0.######}, {tangent.Y:0.######}, {tangent.Z:0.######})");
                    }
                }
            }
            catch
            {
            }
        }

        private static bool TryGetCurveInterval(devDept.Eyeshot.Entities.ICurve curve, out devDept.Geometry.Interval domain)
        {
            domain = default;
            try
            {
                // Domain is read by reflection. A curve type without an Interval-valued Domain
                // property gets no samples.
                var domProp = curve?.GetType().GetProperty("Domain", BindingFlags.Public | BindingFlags.Instance);
                if (domProp == null)
                {
                    return false;
                }

                var value = domProp.GetValue(curve);
                if (value is devDept.Geometry.Interval typed)
                {
                    domain = typed;
                    return true;
                }
            }
            catch
            {
            }

            return false;
        }

        private static void AppendNurbsSurfaceDetail(StringBuilder sb, object surface, string indent)
        {
            if (surface == null)
            {
                return;
            }

            var typeName = surface.GetType().Name;
            // Surfaces are matched by the exact type name NurbsSurf, and their members are read by
            // reflection.
            if (!string.Equals(typeName, "NurbsSurf", StringComparison.Ordinal))
            {
                return;
            }

            try
            {
                var degreeU = ReadIntProp(surface, "DegreeU");
                var degreeV = ReadIntProp(surface, "DegreeV");
                var knotU = ReadArrProp(surface, "KnotVectorU");
                var knotV = ReadArrProp(surface, "KnotVectorV");
                var cps = ReadArrProp(surface, "ControlPoints");

                sb.AppendLine($"{indent}[NURBS Surface] DegreeU={degreeU?.ToString() ?? "?"}, DegreeV={degreeV?.ToString() ?? "?"}, KnotsU={knotU?.Length ?? 0}, KnotsV={knotV?.Length ?? 0}, CtrlPts={cps?.Length ?? 0}");

                if (knotU != null && knotU.Length > 0)
                {
                    // At most 16 knots per direction are printed, with the remainder given as a
                    // count.
                    var showCount = Math.Min(knotU.Length, 16);
                    var knotsStr = string.Join(", ", knotU.Cast<object>().Take(showCount).Select(k => Convert.ToDouble(k).ToString("0.####")));
                    if (knotU.Length > showCount)
                    {
                        knotsStr += $", ... (+{knotU.Length - showCount})";
                    }
                    sb.AppendLine(indent + "[NURBS KnotU] " + knotsStr);
                }
                if (knotV != null && knotV.Length > 0)
                {
                    var showCount = Math.Min(knotV.Length, 16);
                    var knotsStr = string.Join(", ", knotV.Cast<object>().Take(showCount).Select(k => Convert.ToDouble(k).ToString("0.####")));
                    if (knotV.Length > showCount)
                    {
                        knotsStr += $", ... (+{knotV.Length - showCount})";
                    }
                    sb.AppendLine(indent + "[NURBS KnotV] " + knotsStr);
                }
            }
            catch
            {
            }
        }

        private static int? ReadIntProp(object obj, string name)
        {
            try
            {
                var p = obj.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                if (p == null)
                {
                    return null;
                }

                var v = p.GetValue(obj);
                // A missing or null property gives null, which the surface dump prints as "?".
                return v == null ? null : (int?)Convert.ToInt32(v);
            }
            catch
            {
                return null;
            }
        }
        private static Array ReadArrProp(object obj, string name)
        {
            try
            {
                var p = obj.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                if (p == null)
                {
                    return null;
                }

                // A property that is not an array also yields null here.
                return p.GetValue(obj) as Array;
            }
            catch
            {
                return null;
            }
        }

        #endregion
        
        /// <summary>
        /// Types to use when searching for sharp transitions of surfaces.
        /// </summary>
        public enum EdgeTransitionSearchType
        {
            /// <summary>
            /// Looks for edges where a boundary edge of one face runs back against the neighbouring
            /// face's normal.
            /// </summary>
            SharpInner,
            /// <summary>
            /// Uses the same test as SharpInner, with the boundary tangent inverted once more.
            /// </summary>
            SharpOuter,
            /// <summary>
            /// FindSharpEdges has no case for this value and returns an empty list when given it.
            /// </summary>
            SurfaceFlips,
            /// <summary>
            /// Runs both tests. An edge passing both appears twice in FindSharpEdges' result.
            /// </summary>
            SharpInnerAndOuter,
        }
    }
}
