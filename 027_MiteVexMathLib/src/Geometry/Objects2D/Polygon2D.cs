/*
 * Represents a closed polygon as a vertex list kept in counter-clockwise order, plus a closed
 * Polyline2D outline that repeats the first vertex at its end. Construction copies the input,
 * drops near-duplicate points, reorients the vertices and caches the shoelace area. The edge
 * segments used by the point test are built lazily and discarded whenever the outline changes.
 * GetRelationToPoint classifies points by winding number, and AddOffset and Simplify rebuild
 * vertices and outline together. Union splits both outlines at their crossings, keeps the edge
 * pieces lying outside the other polygon and chains them into a new polygon.
 */
namespace MiteVex.MathLib.Geometry.Objects2D {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using MiteVex.MathLib.Geometry.Objects;

    public class Polygon2D {
        /// <summary>
        /// Closed outline: the vertices in order followed by the first vertex again, so it has one
        /// more point than m_Vertices.
        /// </summary>
        private Polyline2D m_Outline;
        /// <summary>
        /// Signed area cache; NaN means it has not been computed yet, and SignedArea then computes
        /// it on demand.
        /// </summary>
        private double m_Area = double.NaN;

        private List<Vector2D> m_Vertices;
        /// <summary>
        /// Edge i runs from vertex i to vertex i+1, wrapping at the end, so it matches outline
        /// points i and i+1. The list stays null until GetRelationToPoint needs it.
        /// </summary>
        private List<LineSegment2D> m_LineSegments;

        public Polygon2D(IEnumerable<Vector2D> vertices) {
            if (vertices == null) {
                throw new ArgumentNullException();
            }


            m_Vertices = new List<Vector2D>();
            foreach (var v in vertices) {
                m_Vertices.Add(new Vector2D(v));
            }

            // The minimum of three is checked on the raw input, before duplicates are removed.
            if (m_Vertices.Count < 3) {
                throw new ArgumentException("given collection did not contain 3 vertices.");
            }
            RemoveDuplicates();
            // Reorientation must happen before the outline is built, so that outline, area and
            // winding test all see counter-clockwise order.
            FixWindingOrder();

            var outlinePoints = new List<Vector2D>(m_Vertices);
            outlinePoints.Add(m_Vertices[0]);
            m_Outline = new Polyline2D(outlinePoints);

            ComputeArea();
        }

        /// <summary>
        /// The edge segment cache is not copied; it stays null and is rebuilt on the first point
        /// query.
        /// </summary>
        public Polygon2D(Polygon2D p) {
            if (p == null) {
                throw new ArgumentNullException();
            }

            m_Vertices = new List<Vector2D>();
            foreach (var v in p.m_Vertices) {
                m_Vertices.Add(new Vector2D(v));
            }
            m_Area = p.m_Area;
            m_Outline = new Polyline2D(p.m_Outline.Points);
        }

        public double Area {
            get {
                return Math.Abs(this.SignedArea);
            }
        }

        public double SignedArea {
            get {
                if (double.IsNaN(m_Area)) {
                    ComputeArea();
                }
                return m_Area;
            }
        }

        public Vector2D this[int idx] {
            get {
                if (idx < 0 || idx >= m_Vertices.Count) {
                    throw new IndexOutOfRangeException();
                }
                return m_Vertices[idx];
            }
        }

        /// <summary>
        /// ToArray returns a new array, so changing it does not alter the polygon's list, though
        /// its Vector2D elements are the same objects.
        /// </summary>
        public Vector2D[] Vertices {
            get {
                return m_Vertices.ToArray();
            }
        }

        public Polyline<Vector2D> Outline {
            get {
                return m_Outline;
            }
        }

        /// <summary>
        /// Points on the boundary count as inside, because a relation of 0 passes the &gt;= 0 test.
        /// </summary>
        public bool IsPointInside(Vector2D p, double tolerance) {
            return GetRelationToPoint(p, tolerance) >= 0;
        }

        /// <summary>
        /// determines the relation between a point and a polygon using
        /// the winding number of the polygon about the point
        /// </summary>
        /// <returns>0,1 or -1 if the point is on, inside, or outside of the polygon, respectively</returns>
        public int GetRelationToPoint(Vector2D p, double tolerance) {
            if (m_LineSegments == null) {
                BuildLineSegments();
            }

            int wn = 0;    // the  winding number counter


            // Boundary checks come first: a point within tolerance of a vertex or an edge returns
            // 0 before it can affect the crossing count.
            if (m_Outline.Points[0].DistanceTo(p) < tolerance) {
                return 0; // point is on edge
            }
            for (int i = 1; i < m_Outline.Points.Length; i++) {
                if (m_Outline.Points[i].DistanceTo(p) < tolerance) {
                    return 0; // point is on edge
                }
                // A horizontal edge never counts as a crossing below, so a point lying on one has
                // to be caught here.
                if (Math.Abs(m_Outline.Points[i - 1].Y - p.Y) < tolerance && Math.Abs(m_Outline.Points[i].Y - p.Y) < tolerance
                    && m_LineSegments[i - 1].DistanceTo(p) < tolerance) {
                    return 0; // point is on a horizontal edge
                }

                // Winding number rule: an edge going upward across the point's height, with the
                // point strictly to its left, adds one. An edge going downward, with the point
                // strictly to its right, subtracts one. For the counter-clockwise unit square and
                // p = (0.5, 0.5), the right edge (1,0)→(1,1) rises with p on its left, giving wn =
                // 1. The left edge falls with p also on its left, so nothing is subtracted and p
                // is inside.
                if (m_Outline.Points[i - 1].Y <= p.Y) {         // start y <= P.y
                    if (m_Outline.Points[i].Y > p.Y) {      // an upward crossing
                        var line = m_LineSegments[i - 1];
                        if (line.DistanceTo(p) < tolerance) {
                            return 0; // point is on edge
                        }
                        if (line.SideOfPoint(p, 0.0) > 0) {  // P left of  edge
                            wn++;            // have  a valid up intersect
                        }
                    }
                } else if (m_Outline.Points[i].Y <= p.Y) {   // start y > P.y (no test needed)
                    var line = m_LineSegments[i - 1];
                    if (line.DistanceTo(p) < tolerance) {
                        return 0; // point is on edge
                    }
                    if (line.SideOfPoint(p, 0.0) < 0) {  // P right of  edge
                        wn--;            // have  a valid down intersect
                    }
                }
            }
            // Any non-zero count means inside, so regions wound twice or wound negatively also
            // count as inside.
            if (wn != 0) {
                return 1; // wn != 0 => p is in polygon
            }
            return -1;
        }

        /// <summary>
        /// adds an offset to the polygon. The offset is added by constructing an outline that is offset by this amount.
        /// polylines that are offset may not have outwards bulging curves.
        /// </summary>
        public void AddOffset(double offset) {
            // Offsets below 0.0001 in magnitude are treated as zero and leave the polygon
            // untouched.
            if (Math.Abs(offset) < 0.0001) {
                return;
            }
            var offsetOutline = Polyline2D.ConstructOffsetPolyline(this.Outline, offset, true);
            m_Outline = offsetOutline;
            // The offset outline is closed, so its repeated last point is dropped to recover the
            // vertex list. The edge cache is cleared so the next point query rebuilds it from the
            // new vertices.
            m_Vertices = new List<Vector2D>(this.Outline.Points);
            m_Vertices.RemoveAt(m_Vertices.Count - 1);
            m_LineSegments = null;

            ComputeArea();
        }

        /// <summary>
        /// removes duplicate epsilon points and points that forms a line with its neighbouring vertices
        /// </summary>
        public void Simplify(double tolerance) {
            RemoveDuplicates();
            // Each pass looks at vertex i % Count between its neighbours i−1 and i+1. The bound is
            // re-read as vertices are removed, and i-- re-examines the same slot with its new
            // neighbour. For example, with (0,0),(1,0),(2,0),(2,2), the vertex (1,0) lies on the
            // segment (0,0)–(2,0) and is dropped; then (2,0) is checked against (0,0) and (2,2)
            // and kept.
            for (int i = 1; i <= m_Vertices.Count; i++) {
                var p0 = m_Vertices[i - 1];
                var p2 = m_Vertices[(i + 1) % m_Vertices.Count];
                bool remove = false;
                // If building or measuring the segment throws, the vertex is kept and the loop
                // goes on.
                try {
                    // A vertex is also removed when its two neighbours coincide within tolerance,
                    // which removes a spike that goes out and comes back.
                    if (p0.DistanceTo(p2) < tolerance) {
                        remove = true;
                    }
                    else {
                        var line = new LineSegment2D(p0, p2);
                        if (line.DistanceTo(m_Vertices[i % m_Vertices.Count]) < tolerance) {
                            remove = true;
                        }
                    }
                } catch {

                }

                if (remove) {
                    m_Vertices.RemoveAt(i % m_Vertices.Count);
                    i--;
                }
            }

            // The outline is rebuilt from the reduced vertices and the edge cache is cleared.
            var outlinePoints = new List<Vector2D>(m_Vertices);
            outlinePoints.Add(m_Vertices[0]);
            m_Outline = new Polyline2D(outlinePoints);
            m_LineSegments = null;
        }

        /// <summary>
        /// Calculates the union of 2 polygons
        /// </summary>
        /// <param name="sketchForDebug">if not null it the union calculation will be sketched </param>
        /// <returns>the new polygon</returns>
        public static Polygon2D Union(Polygon2D a, Polygon2D b, MiteVex.MathLib.Drawing.ISketch2D sketchForDebug = null) {

            // The result is assembled from edge pieces. Both outlines are split at every crossing,
            // each piece is kept or dropped depending on where it lies relative to the other
            // polygon, and the kept pieces are linked end to end.
            var segs = new List<BooleanOpLineSeg>();

            // first get all intersections
            var tol = 0.000005;

            var aPoly = new Polyline<Vector2D>(a.m_Outline.Points, a.m_Outline.Params);
            var bPoly = new Polyline<Vector2D>(b.m_Outline.Points, b.m_Outline.Params);
            var intersection = aPoly.Intersect(bPoly, tol);
            var intersectionPoints = intersection.GetIntersectionPoints();

            if (sketchForDebug != null) {
                foreach (var p in intersectionPoints) {
                    sketchForDebug.Add(p);
                }
            }


            // for calc of split params
            var len = aPoly.GetLengthAtParam(aPoly.MaxParam);
            var lenB = bPoly.GetLengthAtParam(bPoly.MaxParam);

            for (int i = 0; i < intersection.Count; i++) {
                var paramOnA = intersection.ParamsOnA[i];
                var paramOnB = intersection.ParamsOnB[i];

                var p0 = aPoly.EvaluateCurve(paramOnA);
                var p1 = bPoly.EvaluateCurve(paramOnB);
                var vecDiff = p0.VectorTo(p1);
                var dist = vecDiff.Length();
                var point = intersectionPoints[i];

                // Each crossing is inserted as a vertex in both polylines, so the pieces made
                // below end at the crossings and each piece can be classified by its own in/out
                // test.
                aPoly.InsertPoint(paramOnA, point, tol);
                bPoly.InsertPoint(paramOnB, point, tol);
            }



            // Every piece is tagged with the polygon it came from; the match search below pairs
            // only pieces from different polygons.
            for (int i = 1; i < aPoly.Points.Length; i++) {
                segs.Add(new BooleanOpLineSeg() {
                    Line = new LineSegment<Vector2D>(aPoly.Points[i - 1], aPoly.Points[i]),
                    OnPolyA = true
                });
            }

            for (int i = 1; i < bPoly.Points.Length; i++) {
                segs.Add(new BooleanOpLineSeg() {
                    Line = new LineSegment<Vector2D>(bPoly.Points[i - 1], bPoly.Points[i]),
                    OnPolyA = false
                });
            }

            // sort by lowest x first, and then by lowest y
            segs.Sort((BooleanOpLineSeg sa, BooleanOpLineSeg sb) => {
                var diff = sa.MinX.CompareTo(sb.MinX);
                if (diff != 0) {
                    return sa.MinX.CompareTo(sb.MinX);
                }
                else {
                    return sa.MinY.CompareTo(sb.MinY);
                }
            });

            // now only select segments that
            // possibly originates from polygon a and is outside of polygon b
            // or that originates from polygon b and is outside of polygon a
            var outSegments = new List<LineSegment<Vector2D>>();
            for (int i = 0; i < segs.Count; i++) {

                // find matching segs
                BooleanOpLineSeg match = null;
                // A later piece from the other polygon that passes within tol of both ends of this
                // piece is an overlapping shared edge. It is taken out of the list so it is not
                // processed again.
                for (int j = i + 1; j < segs.Count; j++) {
                    if (segs[i].OnPolyA != segs[j].OnPolyA) {
                        if (segs[j].Line.DistanceTo(segs[i].Line.StartPoint) <= tol &&
                            segs[j].Line.DistanceTo(segs[i].Line.EndPoint) <= tol) {
                            match = segs[j];
                            segs.RemoveAt(j);
                            break;
                        }
                    }
                }

                if (match != null) {

                    // merge lines if they go in the same direction
                    if (match.Line.Dir.DotProduct(segs[i].Line.Dir) > 0.0) {
                        // Both outlines are counter-clockwise. Shared edges running the same way
                        // therefore have both interiors on the same side, so one copy is kept as
                        // union boundary. Opposite directions mean the polygons touch along the
                        // edge from opposite sides, and neither copy is kept.
                        outSegments.Add(segs[i].Line);

                        if (sketchForDebug != null) {
                            sketchForDebug.Add(segs[i].Line, new Color(255, 255, 0));
                        }
                    } else {
                        if (sketchForDebug != null) {
                            sketchForDebug.Add(segs[i].Line, new Color(0, 255, 255));
                        }
                    }

                    // don't add anything
                } else {
                    // well, there is no match, so this line segment
                    // is either on polygon a and outside of polygon b,
                    // or it is on polygon b and outside of polyon a
                    // or originates at one of the intersection points

                    var polyToTest = (segs[i].OnPolyA) ? b : a;
                    // An endpoint within 1e-05 of any intersection point is treated as lying on
                    // the boundary and skips the point test.
                    Func<Vector2D, bool> intGen = (t) => {
                        return intersectionPoints.Any((p) => {
                            return t.DistanceTo(p) < 1e-05;
                        });
                    };


                    var currTestPoint = segs[i].Line[(segs[i].Line.MinParam + segs[i].Line.MaxParam) * 0.5];
                    // The midpoint and both endpoints are classified against the other polygon
                    // with tolerance tol*20, which is 0.0001.
                    var sideOfMid = polyToTest.GetRelationToPoint(currTestPoint, tol * 20);
                    var sideOfStart = (intGen(segs[i].Line.StartPoint)) ? 0 : polyToTest.GetRelationToPoint(segs[i].Line.StartPoint, tol * 20);
                    var sideOfEnd = (intGen(segs[i].Line.EndPoint)) ? 0 : polyToTest.GetRelationToPoint(segs[i].Line.EndPoint, tol * 20);

                    // A piece is kept only when none of the three points is inside and at least
                    // one is outside, so a piece whose points all lie on the boundary is dropped.
                    var containsOnTrue = (sideOfMid > 0 || sideOfEnd > 0 || sideOfStart > 0);
                    var containsOnFalse = (sideOfMid < 0 || sideOfEnd < 0 || sideOfStart < 0);
                    if (!containsOnTrue && containsOnFalse) {
                        outSegments.Add(segs[i].Line);

                        if (sketchForDebug != null) {
                            sketchForDebug.Add(segs[i].Line, new Color(0, 255, 0));
                        }
                    } else {
                        if (sketchForDebug != null) {
                            sketchForDebug.Add(segs[i].Line, new Color(255, 0, 0));
                        }
                    }
                }

            }


            // runs along the segments and place them so that there are no holes in the geometry
            // some of the lines might have different orientation so the this step
            var outPoints = new List<Vector2D>() {
                outSegments[0].StartPoint,
                outSegments[0].EndPoint
            };
            // The chain was seeded from the first kept piece, which requires at least one piece to
            // have been kept; with none, outSegments[0] throws.
            var startPoint = outPoints[0];
            var endPoint = outPoints[1];

            outSegments.RemoveAt(0);
            bool anyNewPoints = true;
            // Each round attaches at most one piece: a piece touching either chain end within tol
            // adds its other endpoint at that end. The loop stops when no pieces remain or a round
            // adds nothing.
            while ((outSegments.Count > 0 & anyNewPoints)) {
                startPoint = outPoints[0];
                endPoint = outPoints[outPoints.Count - 1];
                anyNewPoints = false;

                for (int i = 0; i < outSegments.Count; i++) {


                    bool removeI = false;

                    if (outSegments[i].StartPoint.DistanceTo(startPoint) < tol) {
                        outPoints.Insert(0, outSegments[i].EndPoint);
                        removeI = true;
                    } else if (outSegments[i].StartPoint.DistanceTo(endPoint) < tol) {
                        outPoints.Add(outSegments[i].EndPoint);
                        removeI = true;
                    } else if (outSegments[i].EndPoint.DistanceTo(startPoint) < tol) {
                        outPoints.Insert(0, outSegments[i].StartPoint);
                        removeI = true;
                    } else if (outSegments[i].EndPoint.DistanceTo(endPoint) < tol) {
                        outPoints.Add(outSegments[i].StartPoint);
                        removeI = true;
                    }

                    if (removeI) {
                        if (sketchForDebug != null) {
                            sketchForDebug.Add(outSegments[i], new Color(255, 255, 255));
                        }

                        outSegments.RemoveAt(i);
                        anyNewPoints = true;
                        break;
                    }
                }

                // in the case the line segment did not connect to any other points
                // the point with the shortest distance to the other end of the polygon
                // is added to the list
                if (!anyNewPoints) {

                    // When no piece touches, the gap is bridged by the piece whose endpoint lies
                    // nearest to either chain end. Both of its endpoints are added, nearest one
                    // first, so the chain grows outward from that end.
                    double lastMinDist = double.PositiveInfinity;
                    bool addedStart = false;
                    int indizeI = -1;
                    int indizeOutPoints = -1;

                    for (int i = 0; i < outSegments.Count; i++) {

                        var distTemp = Math.Sqrt(outSegments[i].EndPoint.DistanceToSqu(endPoint));
                        if (distTemp < lastMinDist) {
                            lastMinDist = distTemp;
                            indizeI = i;
                            indizeOutPoints = outPoints.Count;
                            addedStart = true;
                        }

                        distTemp = Math.Sqrt(outSegments[i].StartPoint.DistanceToSqu(endPoint));
                        if (distTemp < lastMinDist) {
                            lastMinDist = distTemp;
                            indizeI = i;
                            indizeOutPoints = outPoints.Count;

                            addedStart = false;
                        }
                        distTemp = Math.Sqrt(outSegments[i].EndPoint.DistanceToSqu(startPoint));
                        if (distTemp < lastMinDist) {
                            lastMinDist = distTemp;
                            indizeI = i;
                            indizeOutPoints = 0;

                            addedStart = false;
                        }
                        distTemp = Math.Sqrt(outSegments[i].StartPoint.DistanceToSqu(startPoint));
                        if (distTemp < lastMinDist) {
                            lastMinDist = distTemp;
                            indizeI = i;
                            indizeOutPoints = 0;

                            addedStart = true;
                        }
                    }

                    // add segment to output points list
                    if (indizeI != -1) {
                        if (indizeOutPoints == 0) // add to the front list
                        {
                            if (addedStart) {
                                outPoints.Insert(0, outSegments[indizeI].StartPoint);
                                outPoints.Insert(0, outSegments[indizeI].EndPoint);
                            } else {
                                outPoints.Insert(0, outSegments[indizeI].EndPoint);
                                outPoints.Insert(0, outSegments[indizeI].StartPoint);
                            }
                        } else {
                            if (addedStart) {
                                outPoints.Add(outSegments[indizeI].EndPoint);
                                outPoints.Add(outSegments[indizeI].StartPoint);
                            } else {
                                outPoints.Add(outSegments[indizeI].StartPoint);
                                outPoints.Add(outSegments[indizeI].EndPoint);
                            }
                        }

                        if (sketchForDebug != null) {
                            sketchForDebug.Add(outSegments[indizeI], new Color(255, 255, 255));
                        }
                        outSegments.RemoveAt(indizeI);
                        anyNewPoints = true;
                    }
                }
            }

            // If the chain ends where it started, that repeated point is dropped, since the
            // constructor adds the closing point to the outline itself.
            if (outPoints[0].DistanceTo(outPoints[outPoints.Count - 1]) < tol) {
                outPoints.RemoveAt(outPoints.Count - 1);
            }

            // The constructor also removes near-duplicates and reorients the result
            // counter-clockwise.
            return new Polygon2D(outPoints);

        }

        /// <summary>
        /// Uses the cross product at the lowest-left vertex, which is always convex, so its sign
        /// gives the orientation. A positive value means counter-clockwise.
        /// </summary>
        private double WindingOrderValue() {
            var val = 0.0;
            var idx = 0;
            var pCurr = m_Vertices[0];
            // The lowest-left vertex is the one with the smallest X, with ties going to the
            // smaller Y.
            for (int i = 1; i < m_Vertices.Count; i++) {
                if (m_Vertices[i].X < pCurr.X) {
                    pCurr = m_Vertices[i];
                    idx = i;
                } else if (m_Vertices[i].X == pCurr.X && m_Vertices[i].Y < pCurr.Y) {
                    pCurr = m_Vertices[i];
                    idx = i;
                }
            }

            // The cross product is of (current − previous) and (next − previous). For the square
            // (0,0),(1,0),(1,1),(0,1), the vertex is (0,0) with neighbours (0,1) and (1,0), giving
            // 0·(−1) − 1·(−1) = 1, which is counter-clockwise. While the value is zero, later
            // vertices up to the end of the list are tried, and 0 is returned if none gives a
            // non-zero value.
            for (int i = idx; val == 0.0 && i < m_Vertices.Count; i++) {
                pCurr = m_Vertices[i];
                var pPrev = m_Vertices[(i + m_Vertices.Count - 1) % m_Vertices.Count];
                var pNext = m_Vertices[(i + 1) % m_Vertices.Count];
                val = ((pCurr.X - pPrev.X) * (pNext.Y - pPrev.Y)) - ((pNext.X - pPrev.X) * (pCurr.Y - pPrev.Y));
            }
            return val;
        }


        /// <summary>
        /// A negative value reverses the list; zero or positive leaves it unchanged.
        /// </summary>
        private void FixWindingOrder() {
            if (this.WindingOrderValue() < 0.0) {
                // change to counter clockwise
                m_Vertices.Reverse();
            }
        }

        private void ComputeArea() {
            // Calculate the area of the polygon.
            var area = 0.0;
            Vector2D pl = null, pk = null;
            // Shoelace sum over consecutive outline points; this relies on the outline repeating
            // the first vertex to close the ring. For the counter-clockwise unit square the terms
            // are 0, 1, 1 and 0, so the signed area is 2 × 0.5 = 1; clockwise order would give −1.
            for (int i = 1; i < m_Outline.Points.Length; i++) {
                pl = m_Outline.Points[i - 1];
                pk = m_Outline.Points[i];
                area += (pl.X * pk.Y) - (pk.X * pl.Y);
            }

            m_Area = area * 0.5;
        }

        private void RemoveDuplicates() {
            // Walking backwards keeps the indices of unvisited vertices valid after RemoveAt. Of
            // two neighbours within 1e-05 of each other, the earlier one is removed.
            for (int i = m_Vertices.Count - 2; i >= 0; i--) {
                if (m_Vertices[i].DistanceTo(m_Vertices[i + 1]) < 1e-05) {
                    m_Vertices.RemoveAt(i);
                }
            }

            // A last vertex equal to the first is the closing point of a ring given in closed
            // form. It is dropped because the outline adds its own closing point.
            if (m_Vertices[0].DistanceTo(m_Vertices[m_Vertices.Count - 1]) < 1e-05) {
                m_Vertices.RemoveAt(m_Vertices.Count - 1);
            }
        }

        private void BuildLineSegments() {
            m_LineSegments = new List<LineSegment2D>();
            for (int i = 0; i < m_Vertices.Count; i++) {
                m_LineSegments.Add(
                    new LineSegment2D(m_Vertices[i], m_Vertices[(i + 1) % m_Vertices.Count])
                );
            }
        }

        public static double WindingOrderValue(List<Vector2D> vertices) {
            var val = 0.0;
            var idx = 0;
            var pCurr = vertices[0];
            for (int i = 1; i < vertices.Count; i++) {
                if (vertices[i].X < pCurr.X) {
                    pCurr = vertices[i];
                    idx = i;
                } else if (vertices[i].X == pCurr.X && vertices[i].Y < pCurr.Y) {
                    pCurr = vertices[i];
                    idx = i;
                }
            }

            // This loop wraps around through every vertex, starting at the lowest-left one, and
            // stops at the first non-zero cross product. It returns 0 only if every vertex gives
            // zero.
            for (int i = idx; val == 0.0 && i < vertices.Count + idx; i++) {
                pCurr = vertices[i % vertices.Count];
                var pPrev = vertices[(i + vertices.Count - 1) % vertices.Count];
                var pNext = vertices[(i + 1) % vertices.Count];
                val = ((pCurr.X - pPrev.X) * (pNext.Y - pPrev.Y)) - ((pNext.X - pPrev.X) * (pCurr.Y - pPrev.Y));
            }
            return val;
        }

        public static bool IsCounterClockWise(List<Vector2D> vertices) {
            var ordVal = WindingOrderValue(vertices);
            // A positive value means counter-clockwise. This matches FixWindingOrder, which
            // reverses the vertices when the value is negative.
            return ordVal > 0.0;
        }

    }
}
