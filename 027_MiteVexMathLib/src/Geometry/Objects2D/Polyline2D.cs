/*
 * Builds a polyline offset sideways by a fixed distance from an input polyline. Each vertex moves
 * along the normal of its segment, or to the miter point where the two neighbouring offset
 * segments meet. A polyline whose end lies within 1e-3 of its start is treated as closed and wraps
 * its tangents around. When requested, crossings between non-adjacent offset segments are split at
 * the crossing points. Loops that close back onto an earlier point are then cut away before the
 * result is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.MathLib.Geometry.Intersection;
using MiteVex.MathLib.Geometry.Objects;

namespace MiteVex.MathLib.Geometry.Objects2D
{
    public class Polyline2D : Polyline<Vector2D>
    {
        #region Constructors
        public Polyline2D(IEnumerable<Vector2D> points) :
            base(points) { }

        public Polyline2D(IEnumerable<Vector2D> points, IEnumerable<double> parameters) :
            base(points, parameters) { }
        #endregion

        public static Polyline2D ConstructOffsetPolyline(Polyline<Vector2D> input, double offset, bool removeSelfIntersections = false)
        {
            Vector2D[] inputPoints = input.Points;
            Vector2D[] offsetPoints = new Vector2D[inputPoints.Length];
            // Closure is judged by distance alone, with a 1e-3 tolerance.
            bool closed = input.StartPoint.DistanceTo(input.EndPoint) < 1e-3;

            // These hold the unit tangents and normals of the previous and current segment as the
            // loop walks the vertices.
            IVector lastTangent = inputPoints[0].ZeroInstance();
            IVector currTangent = inputPoints[0].ZeroInstance();
            IVector lastOrtho = inputPoints[0].ZeroInstance();
            IVector currOrtho = inputPoints[0].ZeroInstance();

            if (closed)
            {
                // For a closed polyline the first vertex needs the last segment's tangent as its
                // predecessor, so that the joint at the seam is mitered too.
                VectorOps.Subtract(inputPoints[inputPoints.Length - 1], inputPoints[inputPoints.Length - 2], ref lastTangent);
                lastTangent.Normalize();
                lastOrtho = Vector2D.CreateOrthogonalVector((Vector2D)lastTangent);
            }

            // generate new points
            for (int pointIter = 0; pointIter < inputPoints.Length; pointIter++)
            {
                if (pointIter < inputPoints.Length - 1)
                {
                    VectorOps.Subtract(inputPoints[pointIter + 1], inputPoints[pointIter], ref currTangent);
                    currTangent.Normalize();
                }
                else
                {
                    if (closed)
                    {
                        // At the closing vertex, which coincides with the first, the following
                        // segment wraps around to the one starting at point 0.
                        VectorOps.Subtract(inputPoints[1], inputPoints[pointIter], ref currTangent);
                        currTangent.Normalize();
                    }
                    else
                    {
                        // An open end has no following segment, so it reuses the previous tangent
                        // and falls into the parallel branch below.
                        currTangent = lastTangent;
                    }
                }

                if (pointIter == 0 && !closed)
                {
                    // An open start has no previous segment. Treating the tangents as equal sends
                    // it to the parallel branch, so the zero lastOrtho is never used there.
                    lastTangent = currTangent;
                }

                currOrtho = Vector2D.CreateOrthogonalVector((Vector2D)currTangent);

                // A threshold of 0.999 on |cos| matches about 2.6° either way. Reversed segments
                // also count as parallel.
                double angleBetween = Math.Abs(VectorOps.DotProduct(lastTangent, currTangent));

                // tangents (nearly) parallel, offset along the normal
                if (angleBetween > 0.999)
                {
                    // For nearly straight joints the vertex is simply pushed by offset along the
                    // current segment's normal.
                    offsetPoints[pointIter] = Vector2D.CreateOrthogonalVector((Vector2D)currTangent);
                    offsetPoints[pointIter].Scale(offset);
                    offsetPoints[pointIter].Add(inputPoints[pointIter]);
                }
                else
                {
                    // Each neighbouring segment is moved out by offset along its own normal, and
                    // the new vertex is where those two lines meet.
                    IVector tangentOffsetPoint1 = lastOrtho.Copy();
                    IVector tangentOffsetPoint2 = currOrtho.Copy();

                    tangentOffsetPoint1.Scale(offset);
                    tangentOffsetPoint2.Scale(offset);

                    tangentOffsetPoint1.Add(inputPoints[pointIter]);
                    tangentOffsetPoint2.Add(inputPoints[pointIter]);

                    Line<Vector2D> line1 = new Line<Vector2D>((Vector2D)tangentOffsetPoint1, (Vector2D)lastTangent);
                    Line<Vector2D> line2 = new Line<Vector2D>((Vector2D)tangentOffsetPoint2, (Vector2D)currTangent);

                    LineIntersection<Vector2D> intersection = new LineIntersection<Vector2D>(line1, line2, 0.0001);
                    if (intersection.ParamsOnA.Count > 0)
                    {
                        offsetPoints[pointIter] = line1[intersection.ParamsOnA[0]];
                    }
                    else
                    {
                        // If the lines give no intersection, the vertex is kept at its input
                        // position.
                        offsetPoints[pointIter] = (Vector2D)inputPoints[pointIter].Copy();
                    }
                }

                lastTangent = currTangent.Copy();
                lastOrtho = currOrtho.Copy();
            }

            if (!removeSelfIntersections)
            {
                // we do not need additional checks
                return new Polyline2D(offsetPoints);
            }

            // check for self-intersections in the polyline, if so, keep closest to original polyline

            List<Line<Vector2D>> interSegments = new List<Line<Vector2D>>();
            // The offset points are turned into segments so they can be tested against each other.
            for (int i = 1; i < offsetPoints.Length; i++)
            {
                interSegments.Add(new LineSegment<Vector2D>(offsetPoints[i-1], offsetPoints[i]));
            }

            for (int i = 0; i < interSegments.Count - 2; i++)
            {
                // Neighbouring segments share an end point, so tests start two segments ahead.
                for (int j = i+2; j < interSegments.Count; j++)
                {
                    LineIntersection<Vector2D> intersection = new LineIntersection<Vector2D>(interSegments[i], interSegments[j], 0.0001);
                    if (intersection.ParamsOnA.Count > 0)
                    {
                        // The later segment is split first and its pieces replace it; j skips past
                        // the inserted pieces.
                        CurveSplit<Vector2D> curveSplit = new CurveSplit<Vector2D>(interSegments[j], intersection.ParamsOnB);
                        if (curveSplit.Segments.Count > 1)
                        {
                            interSegments.RemoveAt(j);
                            interSegments.InsertRange(j, curveSplit.Segments.Where(n => n != null).Select(n => (Line<Vector2D>)n));
                            j += curveSplit.Segments.Count - 1;
                        }

                        curveSplit = new CurveSplit<Vector2D>(interSegments[i], intersection.ParamsOnA);
                        // If the earlier segment cannot be split here, the scan moves on to the
                        // next i.
                        if (curveSplit.Segments.Count <= 1)
                        {
                            break; // change in the inner loop is not good here
                        }

                        interSegments.RemoveAt(i);
                        interSegments.InsertRange(i, curveSplit.Segments.Where(n => n != null).Select(n => (Line<Vector2D>)n));
                        // Together with the loop's increment, i moves to the piece after the
                        // crossing, and the inner scan restarts from there.
                        i += curveSplit.Segments.Count - 2; ;

                        break;
                    }
                }                
            }

            // Points are rebuilt from the first start and every segment end, so split points
            // become vertices.
            List<Vector2D> interPoints = new List<Vector2D>() { interSegments[0].StartPoint };
            interPoints.AddRange(interSegments.Select(ls => ls.EndPoint));

            // post process for overlapping sections with only common ends
            for (int i = 1; i < interPoints.Count - 1; i++)
            {
                // Looks for a later point within 1e-4 of point i; finding one means the path
                // closes a loop there.
                int index = interPoints.FindIndex(i + 1, (v) => v.DistanceTo(interPoints[i]) < 1e-4);
                if (index > i) // found and not current
                {

                    int startIdx = i + 1, endIdx = index;
                    // If the loop covers more than half the points, only the loop is kept. For
                    // example, with 10 points, i = 2 and index = 9, points 3 to 9 remain; with
                    // index = 4, points 3 and 4 are removed instead.
                    if (index - i > interPoints.Count / 2)
                    {
                        // better to remove the others 
                        startIdx = index + 1;
                        interPoints.RemoveRange(startIdx, interPoints.Count - startIdx);
                        interPoints.RemoveRange(0, i + 1);
                    }
                    else
                    {
                        interPoints.RemoveRange(startIdx, endIdx - startIdx + 1);
                    }
                }
            }
            return new Polyline2D(interPoints);
        }
    }
}
