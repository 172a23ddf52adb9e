/*
 * Traces a medial axis over a closed boundary held as a cyclic list of edge and vertex elements,
 * one path segment at a time. Run seeds a first path at the first pair of adjacent edges whose
 * turn is not counterclockwise, then pops paths off a stack. TracePath steps each path along pairs
 * of governing elements, choosing an edge-edge, edge-vertex or vertex-vertex tracer to set
 * KeyPoint2; CheckValidity and SetNewKeypoint refit that point when another element lies inside
 * its circle. When a trace ends at a nonzero radius, FindIntersections, RemoveConcaveEdges and
 * HandleTransitions pick the elements the circle touches, and InitializeNewPaths turns each
 * neighbouring pair into a new path. All of these share the element list, and the tracers write
 * TransForward, TransBack and the transition flags onto its elements, so later branches read marks
 * left by earlier ones.
 */
using MiteVex.LaserTools.Core.Geometry;

using devDept.Geometry;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace MiteVex.LaserTools.Core.MAT
{
    /// <summary>
    /// General class to hold all functions and state information.
    /// </summary>
    public class MedialAxisTransform
    {
        /// <summary>
        /// Cyclic boundary read by every method. Code indexes it with an element's Index, so each
        /// Index has to equal that element's position, and the element after the last one is the
        /// first.
        /// </summary>
        protected List<BoundaryElement> boundaryElements;

        /// <summary>
        /// The list is kept by reference, not copied, so its elements are the ones the tracers
        /// later mark; InitializeFirstPath and Run need it set first.
        /// </summary>
        public void SetBoundaryElements(List<BoundaryElement> be)
        {
            boundaryElements = be;
        }

        /// <summary>
        /// Check intersection point results and removed all concave edges:
        /// Remove all edges after an intersecting vertex if the next line is the
        /// edge and toward the concave corner.
        /// </summary>
        private void RemoveConcaveEdges(List<KeyValuePair<BoundaryElement, bool>> intersectionElements)
        {
            // Needs at least two entries, because index 1 and Count-2 are read without a check;
            // FindIntersections always adds Gov2 and Gov1, so it passes two or more. Entries are
            // never removed, only their bool is cleared, so positions stay fixed through all three
            // passes.
            int intersectionCount = intersectionElements.Count;

            // Check beginning element for intersection point.
            if (intersectionElements[0].Key.Type == BoundaryElement.ElementType.Vertex)
            {
                // A vertex at the front clears the next entry when that entry starts or ends on
                // the same point, so an edge meeting the touched corner drops out and only the
                // vertex stays flagged.
                if (intersectionElements[1].Key.Vertex2.Equals(intersectionElements[0].Key.Vertex1)
                    || intersectionElements[1].Key.Vertex1.Equals(intersectionElements[0].Key.Vertex1))
                    intersectionElements[1] = new KeyValuePair<BoundaryElement, bool>(intersectionElements[1].Key, false);

                // The entry two places on is cleared only when it starts at that vertex; the count
                // check keeps index 2 in range.
                if (intersectionCount > 2 && intersectionElements[2].Key.Vertex1.Equals(intersectionElements[0].Key.Vertex1))
                    intersectionElements[2] = new KeyValuePair<BoundaryElement, bool>(intersectionElements[2].Key, false);
            }
            
            // Check end element for intersection point.
            if (intersectionElements[intersectionCount - 1].Key.Type == BoundaryElement.ElementType.Vertex)
            {
                // Mirror of the front check: the entry before a trailing vertex is cleared if it
                // touches the vertex at either end, the one before that only if it ends there.
                if (intersectionElements[intersectionCount - 2].Key.Vertex2.Equals(intersectionElements[intersectionCount - 1].Key.Vertex1)
                    || intersectionElements[intersectionCount - 2].Key.Vertex1.Equals(intersectionElements[intersectionCount - 1].Key.Vertex1))
                    intersectionElements[intersectionCount - 2] = new KeyValuePair<BoundaryElement, bool>(intersectionElements[intersectionCount - 2].Key, false);

                if (intersectionCount > 2 && intersectionElements[intersectionCount - 3].Key.Vertex2.Equals(intersectionElements[intersectionCount - 1].Key.Vertex1))
                    intersectionElements[intersectionCount - 3] = new KeyValuePair<BoundaryElement, bool>(intersectionElements[intersectionCount - 3].Key, false);
            }
           
            // Check all internal elements for intersection point.
            for (int i = 1; i < (intersectionCount - 1); i++)
            {
                // Inner vertices clear the neighbour before them when it ends at the vertex and
                // the neighbour after when it starts there; for edge 3, vertex 4 and edge 5
                // meeting at one point, only vertex 4 stays flagged.
                if (intersectionElements[i].Key.Type == BoundaryElement.ElementType.Vertex)
                {
                    if (intersectionElements[i-1].Key.Vertex2.Equals(intersectionElements[i].Key.Vertex1))
                        intersectionElements[i - 1] = new KeyValuePair<BoundaryElement, bool>(intersectionElements[i - 1].Key, false);

                    if (intersectionElements[i + 1].Key.Vertex1.Equals(intersectionElements[i].Key.Vertex1))
                        intersectionElements[i + 1] = new KeyValuePair<BoundaryElement, bool>(intersectionElements[i + 1].Key, false);
                }
            }
        }

        public void InitializeFirstPath(Path firstPath)
        {
            // Pairs run cyclically, with (i + 1) % count pairing the last element with the first.
            // The first two edges whose tangent cross product is zero or negative set the start;
            // if no pair qualifies, firstPath keeps its default contents.
            int count = boundaryElements.Count;

            for (int i = 0; i < count; i++)
            {
                int next = (i + 1) % count;
                if (boundaryElements[i].Type == BoundaryElement.ElementType.Edge &&
                    boundaryElements[next].Type == BoundaryElement.ElementType.Edge &&
                    Utils.InHalfPlane(boundaryElements[i].Tangent(), boundaryElements[next].Tangent()) == false)
                {
                    // Radius 0 because the start point lies on the boundary, at the shared end of
                    // the two edges; Gov1 is the earlier edge and Gov2 the later.
                    firstPath.KeyPoint1 = new KeyPoint(boundaryElements[i].Vertex2, 0d);
                    firstPath.Gov1 = boundaryElements[i];
                    firstPath.Gov2 = boundaryElements[next];
                    return;
                }
            }
        }

        /// <summary>
        /// Returns the Index of the element nearest to kp among those strictly after Gov2 and
        /// before Gov1 in cyclic order, counting only elements nearer than radius, or -1 when none
        /// is.
        /// </summary>
        public int ClosestIntersectionPoint(KeyPoint kp, double radius, Path path)
        {
            int intersection = -1;   
            double minimium = radius;

            int c = boundaryElements.Count;

            // The range is unrolled past the end by adding Count. With 10 elements, Gov2 at 7 and
            // Gov1 at 3, begin is 8 and end 13, so b visits 8, 9, 0, 1, 2; with Gov2 at 2 and Gov1
            // at 5 it visits only 3 and 4.
            int begin = path.Gov2.Index + 1;
            if (begin == c)
                begin = 0;

            int end = path.Gov1.Index;
            if (end < path.Gov2.Index)
                end += c;

            for (int i = begin; i < end; i++)
            {
                int b = i;
                if (b >= c)
                    b -= c;

                double eucDist = 999;

                if (boundaryElements[b].Type == BoundaryElement.ElementType.Edge)
                {
                    // An edge is left unmeasured when its Vertex2 is Gov1's Vertex1, or its
                    // Vertex1 is Gov2's Vertex1 for a vertex governor or Gov2's Vertex2 for an
                    // edge governor; the checks use Point2D's == operator.
                    bool v1v2 = (path.Gov1.Type == BoundaryElement.ElementType.Vertex && boundaryElements[b].Vertex2 == path.Gov1.Vertex1);
                    bool v1e = (path.Gov1.Type == BoundaryElement.ElementType.Edge && boundaryElements[b].Vertex2 == path.Gov1.Vertex1);

                    bool v2v1 = (path.Gov2.Type == BoundaryElement.ElementType.Vertex && boundaryElements[b].Vertex1 == path.Gov2.Vertex1);
                    bool v2e = (path.Gov2.Type == BoundaryElement.ElementType.Edge && boundaryElements[b].Vertex1 == path.Gov2.Vertex2);

                    bool sameVertex = (v1v2 || v1e || v2v1 || v2e);

                    if (sameVertex == false)
                        eucDist = Utils.DistToEdge(kp, boundaryElements[b]);
                }
                else // Vertex
                {
                    // A vertex is left unmeasured when it is an end of an edge governor: Gov1's
                    // Vertex1 or Gov2's Vertex2.
                    bool firstGovEdge = path.Gov1.Type == BoundaryElement.ElementType.Edge 
                        && (path.Gov1.Vertex1 == boundaryElements[b].Vertex1 || path.Gov1.Vertex1 == boundaryElements[b].Vertex2);

                    bool secondGovEdge = path.Gov2.Type == BoundaryElement.ElementType.Edge
                        && (path.Gov2.Vertex2 == boundaryElements[b].Vertex1 || path.Gov2.Vertex2 == boundaryElements[b].Vertex2);

                    if (firstGovEdge == false && secondGovEdge == false)
                        eucDist = ((Point2D)kp - boundaryElements[b].Vertex1).AsVector.Length;

                }

                // Strict less-than keeps the earliest element in walk order when two are equally
                // near.
                if (eucDist < minimium)
                {
                    minimium = eucDist;
                    intersection = boundaryElements[b].Index;
                }
            }

            // When an edge wins, an adjacent vertex replaces it if its distance from KeyPoint1
            // matches that edge's distance within 0.01, as happens when the edge's nearest point
            // is that corner; the previous vertex is tried before the next. This step reads
            // path.KeyPoint1, not kp.
            if (intersection != -1 && boundaryElements[intersection].Type == BoundaryElement.ElementType.Edge)
            {
                int previous = intersection - 1;
                if (previous < 0)
                    previous = boundaryElements.Count - 1;

                int next = intersection + 1;
                if (next == boundaryElements.Count)
                    next = 0;

                double dist = Utils.DistToEdge(path.KeyPoint1, boundaryElements[intersection]);

                if (boundaryElements[previous].Type == BoundaryElement.ElementType.Vertex &&
                    Math.Abs(((Point2D)path.KeyPoint1 - boundaryElements[previous].Vertex1).AsVector.Length - dist) < 0.01)
                {
                    intersection = previous;
                }
                else if (boundaryElements[next].Type == BoundaryElement.ElementType.Vertex &&
                    Math.Abs(((Point2D)path.KeyPoint1 - boundaryElements[next].Vertex1).AsVector.Length - dist) < 0.01)
                {
                    intersection = next;
                }
            }

            return intersection;
        }

        /// <summary>
        /// Refits KeyPoint2 as the circle touching both governors and the element nearest KeyPoint1
        /// between them, searched with a 9999 limit. Every branch calls the three-edge FindCircle
        /// overload; only the argument order changes with traceType and element types, and the
        /// returned center and radius replace KeyPoint2.
        /// </summary>
        public void SetNewKeypoint(Path path, int traceType)
        {
            int closestVertex = ClosestIntersectionPoint(path.KeyPoint1, 9999, path);

            Console.WriteLine($"cv index: {closestVertex} tt: {traceType}");

            double keyPointRadius;
            Point2D tempCenter = new Point2D();

            // V-V
            if (traceType == 0)
            {
                if (boundaryElements[closestVertex].Type == BoundaryElement.ElementType.Edge)
                {
                    // Type 0, sent by TraceEdgeEdgePath, puts the two governors first and the
                    // found element third.
                    keyPointRadius = Utils.FindCircle((Edge)path.Gov1, (Edge)path.Gov2, (Edge)boundaryElements[closestVertex], out tempCenter);
                }
                else
                {
                    keyPointRadius = Utils.FindCircle((Edge)path.Gov1, (Edge)path.Gov2, (Edge)boundaryElements[closestVertex], out tempCenter);
                }
            }
            // E-V
            else if (traceType == 1)
            {
                // Type 1 comes from TraceEdgeVertexPath. For a found edge, a vertex Gov2 gives the
                // order (found, Gov1, Gov2), otherwise (Gov2, found, Gov1).
                if (boundaryElements[closestVertex].Type == BoundaryElement.ElementType.Edge)
                {
                    if (path.Gov2.Type == BoundaryElement.ElementType.Vertex)
                        keyPointRadius = Utils.FindCircle((Edge)boundaryElements[closestVertex], (Edge)path.Gov1, (Edge)path.Gov2, out tempCenter);
                    else
                        keyPointRadius = Utils.FindCircle((Edge)path.Gov2, (Edge)boundaryElements[closestVertex], (Edge)path.Gov1, out tempCenter);
                }
                else
                {
                    if (path.Gov2.Type == BoundaryElement.ElementType.Vertex)
                        keyPointRadius = Utils.FindCircle((Edge)path.Gov1, (Edge)path.Gov2, (Edge)boundaryElements[closestVertex], out tempCenter);
                    else
                        keyPointRadius = Utils.FindCircle((Edge)path.Gov2, (Edge)boundaryElements[closestVertex], (Edge)path.Gov1, out tempCenter);
                }

            }
            // E-E
            else
            {
                // Any other value, including the 2 sent by TraceVertexVertexPath, lands here.
                if (boundaryElements[closestVertex].Type == BoundaryElement.ElementType.Edge)
                {
                    keyPointRadius = Utils.FindCircle((Edge)boundaryElements[closestVertex], (Edge)path.Gov1, (Edge)path.Gov2, out tempCenter);
                }
                else
                {
                    keyPointRadius = Utils.FindCircle((Edge)path.Gov1, (Edge)path.Gov2, (Edge)boundaryElements[closestVertex], out tempCenter);
                }
            }

            path.KeyPoint2 = new KeyPoint(tempCenter, keyPointRadius);
        }

        /// <summary>
        /// Uses KeyPoint2's own radius as the search limit: an element between the governors that
        /// lies nearer the center than that radius is reached by the circle, so KeyPoint2 is
        /// refitted through SetNewKeypoint; otherwise KeyPoint2 is kept.
        /// </summary>
        public void CheckValidity(Path path, int traceType)
        {
            int closestIntersectionPoint = ClosestIntersectionPoint(path.KeyPoint2, path.KeyPoint2.Radius, path);

            if (closestIntersectionPoint > -1)
                SetNewKeypoint(path, traceType);
        }

        /// <summary>
        /// Moves from KeyPoint1 along the bisector of two edge governors until it meets a half-line
        /// from Gov1.Vertex1 or from Gov2.Vertex2, keeping the closer hit.
        /// </summary>
        private void TraceEdgeEdgePath(Path path)
        {
            // Parallel lines never intersect. Therefore, the medial axis (bisector of the two lines)
            // is the line segment between the vertex of the two lines' halflines. Degenerate case,
            // but easy enough to implement.
            if (path.Gov1.HalfLine1 == path.Gov2.HalfLine2)
            {
                // Ends at Gov2's far vertex with radius 0, which stops TracePath at once.
                path.KeyPoint2 = new KeyPoint(path.Gov2.Vertex2, 0d);
                return;
            }

            // Form the shared bisector of the two edges.
            Vector2D bisector = ((-1.0 * path.Gov1.Tangent()) + path.Gov2.Tangent()) * 0.5;

            // Find the intersections on the ends' of the two edges. 
            // This is guaranteed to be valid due to input prruning by trace.
            Point2D right = Utils.LineIntersection(path.KeyPoint1, bisector, path.Gov1.Vertex1, path.Gov1.HalfLine1);
            // LineIntersection gives Point2D.Origin when both of its parameters are negative, and
            // that point then enters the distance comparison like any other.
            Point2D left = Utils.LineIntersection(path.KeyPoint1, bisector, path.Gov2.Vertex2, path.Gov2.HalfLine2);

            // Get the closest intersection.
            Point2D closestPoint = (((Point2D)path.KeyPoint1 - right).AsVector.LengthSquared <
                ((Point2D)path.KeyPoint1 - left).AsVector.LengthSquared) ? right : left;

            // Store  the result.
            double keyPointRadius = Utils.DistToEdge(closestPoint, path.Gov1);
            path.KeyPoint2 = new KeyPoint(closestPoint, keyPointRadius);

            // Trace type 0 sends any refit to SetNewKeypoint's first branch.
            CheckValidity(path, 0);
        }

        /// <summary>
        /// Traces the parabola arc between a vertex and an edge governor. Order 1, used for
        /// Vertex-Edge, takes Gov1's point as focus and Gov2 as directrix; any other order takes
        /// Gov2's point and Gov1. The arc is cut where it meets half-lines from the governors'
        /// ends, keeping the cut nearer KeyPoint1.
        /// </summary>
        public void TraceEdgeVertexPath(Path path, int order)
        {
            // Get two lines focus is the vertex and directrix is the edge.
            Point2D focus;
            // Null marks a half-line that was not intersected, which the selection below skips.
            Point2D intersection1 = null;
            Point2D intersection2 = null;

            // Get intesections formed by the lines. In this case calculate the
            // line which forms the parabola.
            if (order == 1)
            {
                focus = path.Gov1.Vertex1;
                path.Parabola = new Parabola(focus, path.Gov2);
                // A positive dot product means KeyPoint1 lies on the forward side of the vertex's
                // half-line; otherwise the vertex's TransBack becomes -1 and intersection1 stays
                // null.
                if (Vector2D.Dot(((Point2D)path.KeyPoint1 - path.Gov1.Vertex1).AsVector, path.Gov1.HalfLine1) > 0)
                    intersection1 = Utils.ParabolaIntersection(path.Parabola, path.Gov1.Vertex1, path.Gov1.HalfLine1);
                else
                    boundaryElements[path.Gov1.Index].TransBack = -1;

                intersection2 = Utils.ParabolaIntersection(path.Parabola, path.Gov2.Vertex2, path.Gov2.HalfLine2);
            }
            else
            {
                focus = path.Gov2.Vertex1;
                path.Parabola = new Parabola(focus, path.Gov1);
                intersection1 = Utils.ParabolaIntersection(path.Parabola, path.Gov1.Vertex1, path.Gov1.HalfLine1);
                // Same test for a vertex Gov2; a failure writes -1 into its TransForward and
                // leaves intersection2 null.
                if (Vector2D.Dot(((Point2D)path.KeyPoint1 - path.Gov2.Vertex1).AsVector, path.Gov2.HalfLine2) > 0)
                    intersection2 = Utils.ParabolaIntersection(path.Parabola, path.Gov2.Vertex1, path.Gov2.HalfLine2);
                else
                    boundaryElements[path.Gov2.Index].TransForward = -1;
            }

            // Get the closest intersection; one left unset by a failed half-line test is skipped.
            Point2D closestPoint = (intersection2 is null || (intersection1 is not null && ((Point2D)path.KeyPoint1 - intersection1).AsVector.LengthSquared <
                ((Point2D)path.KeyPoint1 - intersection2).AsVector.LengthSquared)) ? intersection1 : intersection2;

            // Store result.
            double keyPointRadius = (closestPoint - focus).AsVector.Length;
            // Radius is the distance to the focus, which for a point on the parabola equals its
            // distance to the directrix.
            path.KeyPoint2 = new KeyPoint(closestPoint, keyPointRadius);

            // Set records the side of the focus that KeyPoint1 starts on: 1 at or below the focus
            // Y, 2 above it.
            if (path.KeyPoint1.Y <= focus.Y)
                path.Parabola.Set = 1;
            else
                path.Parabola.Set = 2;

            // Trace type 1 lets SetNewKeypoint order the arguments by which governor is the
            // vertex.
            CheckValidity(path, 1);
        }

        /// <summary>
        /// Traces the perpendicular bisector of two vertex governors, cut where it meets their
        /// half-lines. A half-line is tried only when KeyPoint1 lies on its forward side, and a
        /// failing side gets TransBack or TransForward set to -1. If neither side qualifies,
        /// SetNewKeypoint finds the end point directly.
        /// </summary>
        public void TraceVertexVertexPath(Path path)
        {
            // Get bisector towards the starting point, so intersections are always closer to CKP1.
            Edge tempEdge = new Edge(path.Gov1.Vertex1, path.Gov2.Vertex1);
            // The normal of the segment joining the two points is the bisector's direction.
            Vector2D bisector = tempEdge.Normal();
            // Perpendicular Bisector of the two verticies.
            Point2D middle = (path.Gov1.Vertex1 + path.Gov2.Vertex1) * 0.5;
            // Each value is read only after its siteAngle test passes: the selection picks
            // intersection1 whenever site2Angle fails and intersection2 whenever site1Angle fails.
            Point2D intersection1 = new Point2D();
            Point2D intersection2 = new Point2D();

            double site1Angle = Vector2D.Dot(((Point2D)path.KeyPoint1 - path.Gov1.Vertex1).AsVector, path.Gov1.HalfLine1);

            if (site1Angle > 0)
                intersection1 = Utils.LineIntersection(middle, bisector, path.Gov1.Vertex1, path.Gov1.HalfLine1);
            else
                boundaryElements[path.Gov1.Index].TransBack = -1;

            double site2Angle = Vector2D.Dot(((Point2D)path.KeyPoint1 - path.Gov2.Vertex1).AsVector, path.Gov2.HalfLine2);


            if (site2Angle > 0)
                intersection2 = Utils.LineIntersection(middle, bisector, path.Gov2.Vertex1, path.Gov2.HalfLine2);
            else
                boundaryElements[path.Gov2.Index].TransForward = -1;

            // Check if either intersection point exists.
            if (site1Angle > 0 || site2Angle > 0)
            {
                // Get closest intersection point for both.
                Point2D closestPoint = (site2Angle <= 0 || (site1Angle > 0 && ((Point2D)path.KeyPoint1 - intersection1).AsVector.LengthSquared <
                    ((Point2D)path.KeyPoint1 - intersection2).AsVector.LengthSquared)) ? intersection1 : intersection2;

                // Store the closest result.
                double keyPointRadius = (closestPoint - path.Gov1.Vertex1).AsVector.Length;
                // Every point on the perpendicular bisector is equally far from both vertices, so
                // measuring to Gov1 gives the radius.
                path.KeyPoint2 = new KeyPoint(closestPoint, keyPointRadius);

                // Trace type 2 sends any refit to SetNewKeypoint's last branch.
                CheckValidity(path, 2);
            }
            // Intersection point derived from bisector doesn't exist.
            else
                SetNewKeypoint(path, 2);
        }

        /// <summary>
        /// Steps the path one governor forward at a time until the key point radius drops below
        /// EPSILON. Each step stores a copy of the traced segment in medialPaths, ahead of the live
        /// Path object, which stays last.
        /// </summary>
        public void TracePath(Path path, List<Path> medialPaths, double EPSILON = 1e-6)
        {
            // The live object goes in first; each finished step is inserted just before it, so it
            // stays last and ends up holding the final step.
            medialPaths.Add(path);

            do
            {
                // Edge - Edge
                if (path.Gov1.Type == BoundaryElement.ElementType.Edge && path.Gov2.Type == BoundaryElement.ElementType.Edge)
                {
                    TraceEdgeEdgePath(path);
                }
                // Edge - Vertex
                else if (path.Gov1.Type == BoundaryElement.ElementType.Edge && path.Gov2.Type == BoundaryElement.ElementType.Vertex)
                {
                    // Order 0 takes the focus from Gov2, the vertex governor.
                    TraceEdgeVertexPath(path, 0);
                }
                // Vertex - Edge
                else if (path.Gov1.Type == BoundaryElement.ElementType.Vertex && path.Gov2.Type == BoundaryElement.ElementType.Edge)
                {
                    TraceEdgeVertexPath(path, 1);
                }
                // Vertex - Vertex
                else 
                {
                    TraceVertexVertexPath(path);
                }

                // The only exit. It comes before the snapshot, so the final step lives only in the
                // live object.
                if (path.KeyPoint2.Radius < EPSILON)
                    break;

                // The snapshot shares its KeyPoint, governor and Parabola objects with the live
                // path instead of copying them.
                medialPaths.Insert(medialPaths.Count - 1, new Path { KeyPoint1 = path.KeyPoint1, KeyPoint2 = path.KeyPoint2, Gov1 = path.Gov1, Gov2 = path.Gov2, Parabola = path.Parabola });
                path.KeyPoint1 = path.KeyPoint2;
                // Governors advance one element: governors 4 and 5 become 5 and 6, and the new
                // start is the old end point.
                path.Gov1 = path.Gov2;
                // Index + 1 wraps, so the last element is followed by the first.
                path.Gov2 = boundaryElements[(path.Gov2.Index + 1) % boundaryElements.Count];
            } while (true);
        }

        /// <summary>
        /// Collects the elements the circle at KeyPoint2 touches: those between Gov2 and Gov1,
        /// walked as in ClosestIntersectionPoint, whose distance from the center matches the radius
        /// within 0.01. Gov2 heads the list and Gov1 ends it; entries cleared by RemoveConcaveEdges
        /// are dropped and the rest appended to intersections in that order.
        /// </summary>
        public void FindIntersections(Path path, List<BoundaryElement> intersections)
        {
            List<KeyValuePair<BoundaryElement, bool>> culled = new List<KeyValuePair<BoundaryElement, bool>>();

            Console.WriteLine($"g1: {path.Gov1.Index} t: {boundaryElements[path.Gov1.Index].TransForward} b: {boundaryElements[path.Gov1.Index].TransBack}");
            Console.WriteLine($"g2: {path.Gov2.Index} t: {boundaryElements[path.Gov2.Index].TransForward} b: {boundaryElements[path.Gov2.Index].TransBack}");
            int c = boundaryElements.Count;

            int begin = path.Gov2.Index + 1;
            if (begin == c)
                begin = 0;

            int end = path.Gov1.Index;
            if (end < path.Gov2.Index)
                end += c;

            // Framing the list with Gov2 and Gov1 gives RemoveConcaveEdges the two entries it
            // needs.
            KeyValuePair<BoundaryElement, bool> firstElement = new KeyValuePair<BoundaryElement, bool>(path.Gov2, true);
            culled.Add(firstElement);

            for (int i = begin; i < end; i++)
            {
                int b = i;
                if (b >= c)
                    b -= c;

                double eucDist = double.MaxValue;

                if (boundaryElements[b].Type == BoundaryElement.ElementType.Edge)
                {
                    eucDist = Utils.DistToEdge(path.KeyPoint2, boundaryElements[b]);
                }
                else if (boundaryElements[b].Type == BoundaryElement.ElementType.Vertex)
                {
                    eucDist = ((Point2D)path.KeyPoint2 - boundaryElements[b].Vertex1).AsVector.Length;
                }
                // A 0.01 tolerance on the radius counts near-touching elements as touched.
                if (Math.Abs(path.KeyPoint2.Radius - eucDist) < 0.01)
                {
                    Console.WriteLine($"index: {b}");
                    KeyValuePair<BoundaryElement, bool> keyVal = new KeyValuePair<BoundaryElement, bool>(boundaryElements[b], true);
                    culled.Add(keyVal);
                }
            }

            KeyValuePair<BoundaryElement, bool> lastElement = new KeyValuePair<BoundaryElement, bool>(path.Gov1, true);
            culled.Add(lastElement);

            RemoveConcaveEdges(culled);

            // Only entries still marked true are kept, preserving their Gov2-to-Gov1 order.
            for (int i = 0; i < culled.Count; i++)
            {
                if (culled[i].Value)
                    intersections.Add(culled[i].Key);
            }
        }

        /// <summary>
        /// Works on the ordered list from FindIntersections; the first two passes record
        /// neighbours, and the last two move flagged entries along the boundary.
        /// </summary>
        public void HandleTransitions(List<BoundaryElement> intersections)
        {
            // For each vertex entry, a TransForward already equal to the next entry's Index means
            // that neighbour was recorded on an earlier branch, so the vertex is flagged;
            // otherwise the new neighbour is stored.
            for (int i = 0; i < (intersections.Count - 1); i++)
            {
                if (intersections[i].Type == BoundaryElement.ElementType.Vertex)
                {
                    if (boundaryElements[intersections[i].Index].TransForward == intersections[i + 1].Index)
                    {
                        boundaryElements[intersections[i].Index].ShouldTransitionForward = true;
                    }
                    else
                    {
                        boundaryElements[intersections[i].Index].TransForward = intersections[i + 1].Index;
                    }
                }
            }

            // Backward counterpart, comparing TransBack with the previous entry's Index.
            for (int i = intersections.Count - 1; i > 0; i--)
            {
                if (intersections[i].Type == BoundaryElement.ElementType.Vertex)
                {
                    if (boundaryElements[intersections[i].Index].TransBack == intersections[i - 1].Index)
                    {
                        boundaryElements[intersections[i].Index].ShouldTransitionBack = true;
                    }
                    else
                    {
                        boundaryElements[intersections[i].Index].TransBack = intersections[i - 1].Index;
                    }
                }
            }

            // A flagged entry is swapped for the element after it in the boundary, wrapping past
            // the end, and its flag cleared. Vertex 4 with TransForward already 6, followed by
            // element 6, becomes element 5.
            for (int i = 0; i < (intersections.Count - 1); i++)
            {
                if (boundaryElements[intersections[i].Index].ShouldTransitionForward)
                {
                    int next = intersections[i].Index + 1;
                    if (next == boundaryElements.Count)
                        next = 0;

                    boundaryElements[intersections[i].Index].ShouldTransitionForward = false;
                    intersections[i] = boundaryElements[next];
                }
            }

            // Same for backward flags, stepping to the previous element and wrapping from 0 to the
            // last.
            for (int i = intersections.Count - 1; i > 0; i--)
            {
                if (boundaryElements[intersections[i].Index].ShouldTransitionBack)
                {
                    int prev = intersections[i].Index - 1;
                    if (prev < 0)
                        prev = boundaryElements.Count - 1;

                    boundaryElements[intersections[i].Index].ShouldTransitionBack = false;
                    intersections[i] = boundaryElements[prev];
                }
            }
        }

        /// <summary>
        /// Builds one path from KeyPoint2 for each adjacent pair of touched elements, so n entries
        /// give n-1 paths. The later entry becomes Gov1 and the earlier Gov2, matching the
        /// Gov2-to-Gov1 order of the list.
        /// </summary>
        public void InitializeNewPaths(Path path, List<Path> newPathList)
        {
            List<BoundaryElement> intersections = new List<BoundaryElement>();
            FindIntersections(path, intersections);

            HandleTransitions(intersections);

            // Cleared only after the intersections are found; Run reuses the same list for every
            // branch.
            newPathList.Clear();

            for (int i = 0; i < (intersections.Count - 1); i++)
            {
                Console.WriteLine($"idx1: {intersections[i + 1].Index} idx2: {intersections[i].Index}");
                Path tempPath = new Path(path.KeyPoint2, intersections[i + 1], intersections[i]);
                newPathList.Add(tempPath);
            }

            Console.WriteLine();
        }

        /// <summary>
        /// Depth-first: paths come off a stack, so the last new path pushed is traced next. Returns
        /// every traced segment in the order TracePath stored them.
        /// </summary>
        public List<Path> Run()
        {
            List<Path> medialPaths = new List<Path>();
            List<Path> newPathList = new List<Path>();
            Stack<Path> pathList = new Stack<Path>();

            Path firstPath = new Path();
            InitializeFirstPath(firstPath);
            pathList.Push(firstPath);

            const double EPSILON = 0.000001;

            // Counts popped paths; the loop ends after 39 of them even if the stack still holds
            // paths.
            int max_runs = 0;
            while (pathList.Count > 0)
            {
                Path currentPath = pathList.Pop();
                TracePath(currentPath, medialPaths, EPSILON);

                // TracePath returns only once the radius is below EPSILON, so this separates an
                // end at exactly zero, which spawns nothing, from a small nonzero radius, which
                // branches.
                if (currentPath.KeyPoint2.Radius != 0)
                {
                    InitializeNewPaths(currentPath, newPathList);

                    // With a single follow-on path, the end point of the path just traced, which
                    // is the last entry, is marked as a transition.
                    if(newPathList.Count == 1)
                        medialPaths[medialPaths.Count - 1].KeyPoint2.IsTransition = true;

                    for (int i = 0; i < newPathList.Count; i++)
                    {
                        pathList.Push(newPathList[i]);
                    }
                }
                max_runs++;

                if (max_runs == 39)
                    break;
            }
            return medialPaths;
        }
    }
}
