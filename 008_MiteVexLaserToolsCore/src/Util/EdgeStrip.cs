/*
 * Builds an ordered chain of edges from one Brep, starting from a single selected edge and growing
 * at either end. It tracks the index, point and tangent of the chain's start and end vertices. The
 * DoesEdgeFit methods report whether a candidate edge joins an end, and in which orientation.
 * Their reverse output has the same meaning as the rev argument of AppendBack and AppendFront, so
 * a test result can be passed straight on. The three lists Edges, EdgeIndices and EdgesReversed
 * are updated together and stay index-aligned.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.Core.Util
{
    public class EdgeStrip
    {
        public EdgeStrip(SelectedEdge firstEdge)
        {
            // A negative Index is rejected before it is used to look up the edge or to build the
            // index list.
            if (firstEdge.Index < 0)
                throw new System.ArgumentException("Invalid edge: Index is negative.");

            // Only Brep items are accepted, because every later lookup goes through Body.Vertices
            // and Body.Edges.
            Body = firstEdge.Item as Brep;
            if (Body == null)
                throw new System.ArgumentException("Invalid edge: Not part of a Brep.");

            // The parent block chain is kept so that AsSelectedEdges can rebuild selections in the
            // same block context.
            Parents = firstEdge.Parents;
            EdgeIndices = new List<int> { firstEdge.Index };
            Edges = new List<Brep.Edge> { BRepUtil.GetEdge(firstEdge) };
            // The first edge defines the strip's direction, so it is never reversed. Later rev
            // flags are relative to this direction.
            EdgesReversed = new List<bool> { false };
            StartVertexIndex = Edges[0].StartPointIndex;
            EndVertexIndex = Edges[0].EndPointIndex;
            StartPoint = Body.Vertices[StartVertexIndex];
            EndPoint = Body.Vertices[EndVertexIndex];
            // Both tangents point along the strip's direction of travel: from the start into the
            // strip, and out of the strip at the end. Passing true selects the tangent at the
            // edge's start vertex, and false the tangent at its end vertex.
            StartTangent = BRepUtil.GetEdgeTangent(Body, Edges[0], true);
            EndTangent = BRepUtil.GetEdgeTangent(Body, Edges[0], false);
        }


        public Stack<BlockReference> Parents { get; }
        public Brep Body { get; }
        public List<int> EdgeIndices { get; }
        public List<Brep.Edge> Edges { get; }
        public List<bool> EdgesReversed { get; }
        public Point3D EndPoint { get; private set; }
        public Vector3D EndTangent { get; private set; }
        public int EndVertexIndex { get; private set; }
        public Point3D StartPoint { get; private set; }
        public Vector3D StartTangent { get; private set; }
        public int StartVertexIndex { get; private set; }

        /// <summary>
        /// Converts this into a list of EyeShot SelectedEdge's
        /// </summary>
        public List<SelectedEdge> AsSelectedEdges()
        {
            // The result is in strip order, front to back, and every SelectedEdge shares the same
            // Parents stack instance.
            return EdgeIndices.ConvertAll(
                idx => new SelectedEdge(Parents, Body, idx) );
        }

        /// <summary>
        /// Appends the edge to the back of the strip.
        /// </summary>
        public void AppendBack(int edgeIdx, bool rev)
        {
            // No connectivity check is made here. The caller supplies rev, usually the reverse
            // output of DoesEdgeFitBack.
            var edge = Body.Edges[edgeIdx];
            Edges.Add(edge);
            EdgeIndices.Add(edgeIdx);
            EdgesReversed.Add(rev);
            // When the edge is reversed, its start vertex becomes the strip's new end. The start
            // tangent is negated so that it still points along the strip.
            if (rev)
            {
                EndVertexIndex = edge.StartPointIndex;
                EndTangent = BRepUtil.GetEdgeTangent(Body, edge, true) * -1;
            }
            else
            {
                EndVertexIndex = edge.EndPointIndex;
                EndTangent = BRepUtil.GetEdgeTangent(Body, edge, false);
            }
            // Only the end fields change, so StartPoint and StartVertexIndex keep describing the
            // front.
            EndPoint = Body.Vertices[EndVertexIndex];
        }

        /// <summary>
        /// Appends the edge to the front of the strip.
        /// </summary>
        public void AppendFront(int edgeIdx, bool rev)
        {
            var edge = Body.Edges[edgeIdx];
            // Inserting at index 0 in all three lists keeps them aligned. Each insert costs time
            // proportional to the strip length.
            Edges.Insert(0, edge);
            EdgeIndices.Insert(0, edgeIdx);
            EdgesReversed.Insert(0, rev);
            // This mirrors AppendBack. A reversed edge contributes its end vertex as the new
            // start, with its end tangent negated.
            if (rev)
            {
                StartVertexIndex = edge.EndPointIndex;
                StartTangent = BRepUtil.GetEdgeTangent(Body, edge, false) * -1;
            }
            else
            {
                StartVertexIndex = edge.StartPointIndex;
                StartTangent = BRepUtil.GetEdgeTangent(Body, edge, true);
            }
            StartPoint = Body.Vertices[StartVertexIndex];
        }

        /// <summary>
        /// Does the edge fit anywhere, front or back?
        /// </summary>
        public bool DoesEdgeFitAnywhere(Brep.Edge edge, double distTol)
        {
            var rv = false;

            // A negative tolerance turns this method off, so it returns false. The comparison is
            // strict, so a tolerance of 0 also never matches.
            if (distTol >= 0)
            {
                var edge_ends = (Body.Vertices[edge.EndPointIndex], Body.Vertices[edge.StartPointIndex]);
                // Each endpoint of the candidate is checked against both endpoints of every strip
                // edge, interior edges included, not only the two open ends. An edge already in
                // the strip always matches itself.
                foreach (int idx in this.EdgeIndices)
                {
                    var compare_edge = this.Body.Edges[idx];
                    var compare_ends = (this.Body.Vertices[compare_edge.EndPointIndex], this.Body.Vertices[compare_edge.StartPointIndex]);
                    if (edge_ends.Item2.DistanceTo(compare_ends.Item2) < distTol) { rv = true; break; }
                    if (edge_ends.Item2.DistanceTo(compare_ends.Item1) < distTol) { rv = true; break; }
                    if (edge_ends.Item1.DistanceTo(compare_ends.Item2) < distTol) { rv = true; break; }
                    if (edge_ends.Item1.DistanceTo(compare_ends.Item1) < distTol) { rv = true; break; }
                }
            }
            return rv;
        }

        /// <summary>
        /// Does the edge fit against the back end of the strip?
        /// </summary>
        public bool DoesEdgeFitBack(Brep.Edge edge, double distTol)
        {
            // A shared vertex index counts as a fit at any tolerance, even a negative one. No
            // tangent check is made here.
            if (edge.StartPointIndex == EndVertexIndex) return true;
            if (edge.EndPointIndex == EndVertexIndex) return true;

            if (distTol >= 0)
            {
                var edge_ends = (edge_ends_Start: this.Body.Vertices[edge.StartPointIndex],
                                        edge_ends_End: this.Body.Vertices[edge.EndPointIndex]);
                // If the indices differ, the vertices may still lie within distTol of each other.
                // For example, with distTol 0.01, points 0.005 apart fit.
                if (edge_ends.edge_ends_Start.DistanceTo(this.EndPoint) < distTol) return true;
                if (edge_ends.edge_ends_End.DistanceTo(this.EndPoint) < distTol) return true;
            }

            return false;
        }

        /// <summary>
        /// Does the edge fit against the back end of the strip?
        /// Also provides tangent dot and distance data.
        /// </summary>
        /// <param name="dot">Output dot value: Will be NaN if can't be computed.</param>
        /// <param name="dist">Output dist value: Will be NaN if can't be computed.</param>
        public bool DoesEdgeFitBack(Brep.Edge edge, double distTol, double cosTol, out double dot, out double dist, out bool reverse)
        {
            var rv = false;
            reverse = false;
            dot = System.Double.NaN;
            dist = System.Double.NaN;


            // A topological match is tried first, then a geometric one. When both ends qualify,
            // the candidate's start vertex is preferred, which gives reverse false.
            if (edge.StartPointIndex == this.EndVertexIndex)
            {
                dist = 0;
                rv = true;
                reverse = false;
            }
            else if (edge.EndPointIndex == this.EndVertexIndex)
            {
                dist = 0;
                rv = true;
                reverse = true;
            }
            else if (distTol >= 0)
            {
                // This geometric fallback runs only when no vertex index is shared. Here dist is
                // the actual gap, not 0.
                var edge_ends = (edge_ends_Start: this.Body.Vertices[edge.StartPointIndex],
                                        edge_ends_End: this.Body.Vertices[edge.EndPointIndex]);
                double td;
                if ((td = edge_ends.edge_ends_Start.DistanceTo(this.EndPoint)) < distTol)
                {
                    dist = td;
                    rv = true;
                    reverse = false;
                }
                else if ((td = edge_ends.edge_ends_End.DistanceTo(this.EndPoint)) < distTol)
                {
                    dist = td;
                    rv = true;
                    reverse = true;
                }
            }
            if (rv)
            {
                // The candidate's tangent is taken at the joining vertex and oriented along the
                // strip's direction. A positive dot therefore means the strip continues smoothly
                // rather than doubling back.
                var ct = (reverse) ?
                    BRepUtil.GetEdgeTangent(this.Body, edge, false) * -1 :
                    BRepUtil.GetEdgeTangent(this.Body, edge, true);
                dot = Vector3D.Dot(ct, this.EndTangent);
                // For unit tangents, a cosTol of 0.9 accepts turns of up to about 25.8 degrees.
                // The method can return false even when dist and dot were computed, so callers can
                // still inspect those values.
                if (dot > cosTol) return true;
            }
            return false;
        }

        /// <summary>
        /// Does the edge fit against the front end of the strip?
        /// Also provides tangent dot and distance data.
        /// </summary>
        /// <param name="dot">Output dot value: Will be NaN if can't be computed.</param>
        /// <param name="dist">Output dist value: Will be NaN if can't be computed.</param>
        public bool DoesEdgeFitFront(Brep.Edge edge, double distTol, double cosTol, out double dot, out double dist, out bool reverse)
        {
            var rv = false;
            reverse = false;
            dist = System.Double.NaN;
            dot = System.Double.NaN;

            // The candidate must end where the strip starts to keep its own orientation. If only
            // its start vertex touches the strip's start, it is marked reversed.
            if (edge.EndPointIndex == this.StartVertexIndex)
            {
                dist = 0;
                rv = true;
                reverse = false;
            }
            else if (edge.StartPointIndex == this.StartVertexIndex)
            {
                dist = 0;
                rv = true;
                reverse = true;
            }
            else if (distTol >= 0)
            {
                var edge_ends = (edge_ends_End: this.Body.Vertices[edge.EndPointIndex],
                    edge_ends_Start: this.Body.Vertices[edge.StartPointIndex]);

                double td;
                if ((td = edge_ends.edge_ends_End.DistanceTo(this.StartPoint)) < distTol)
                {
                    dist = td;
                    rv = true;
                    reverse = false;
                }
                else if ((td = edge_ends.edge_ends_Start.DistanceTo(this.StartPoint)) < distTol)
                {
                    dist = td;
                    rv = true;
                    reverse = true;
                }
            }
            if (rv)
            {
                // This mirrors the back case. The tangent at the joining vertex (the candidate's
                // end, or its start when reversed) is oriented along the strip before it is
                // compared with StartTangent.
                var ct = (reverse) ?
                    BRepUtil.GetEdgeTangent(this.Body, edge, true) * -1 :
                    BRepUtil.GetEdgeTangent(this.Body, edge, false);
                dot = Vector3D.Dot(ct, this.StartTangent);
                if (dot > cosTol) return true;
            }

            return false;
        }

        /// <summary>
        /// Gets the list of Brep Faces of its Body whose loops consist
        /// only of edges of this EdgeStrip.
        /// </summary>
        public List<Brep.Face> GetEnclosedFaces()
        {
            try
            {
                // The static method already wraps failures, so an exception from here carries the
                // same message twice in its inner-exception chain.
                return GetEnclosedFaces(this);
            }
            catch (System.Exception e)
            {
                throw new System.Exception("Could not extract faces enclosed by given EdgeStrip", e);
            }
        }

        /// <summary>
        /// Gets the list of Brep Faces of the given EdgeStrip's Body whose
        /// loops consist only of edges of that EdgeStrip.
        /// </summary>
        public static List<Brep.Face> GetEnclosedFaces(EdgeStrip strip)
        {
            var rv = new List<Brep.Face>();

            try
            {
                foreach (var curFace in strip.Body.Faces)
                {
                    // A face qualifies only if every segment of every loop, outer and inner, uses
                    // a strip edge. Each segment's CurveIndex is looked up among EdgeIndices.
                    // Contains scans the whole list, so the cost grows with faces × segments ×
                    // strip length.
                    if (curFace.Loops.ToList().TrueForAll(
                        loop => loop.Segments.ToList().TrueForAll(
                            seg => strip.EdgeIndices.Contains(seg.CurveIndex))))
                    {
                        rv.Add(curFace);
                    }
                }
                return rv;
            }
            catch (System.Exception e)
            {
                // Any failure during the scan is rethrown with context, and the original exception
                // is kept as the inner exception.
                throw new System.Exception("Could not extract faces enclosed by given EdgeStrip", e);
            }
        }

    }
}
