using MiteVex.MathLib.Drawing;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.MathLib.Geometry.Objects2D
{
    public class ConvexHull2D
    {
        /// <summary>
        /// Computes convex hull using Andrew's Monotone Chain Algorithm.
        /// </summary>
        /// <param name="tolerance">
        /// Minimum edge length; turns along shorter edges are not treated as right turns.
        /// </param>
        public ConvexHull2D(IEnumerable<Vector2D> points, double tolerance)
        {
            // Works on a copy, so the caller's collection is not sorted or changed.
            List<Vector2D> pointsCopy = new List<Vector2D>(points);

            if (pointsCopy.Count < 3)
                throw new ArgumentException("must at least use 3 points for a convex hull.");

            Tolerance = tolerance;

            if (pointsCopy.Count < 4)
            {
                Points = pointsCopy;
            }

            // Points are sorted by X, then by Y. GetHalfHull depends on this order.
            pointsCopy.Sort((n, m) => ComparePoints(n, m ));

            // construct upper and lower hulls.
            List<Vector2D> lowerHull = GetHalfHull(false, pointsCopy);
            List<Vector2D> upperHull = GetHalfHull(true, pointsCopy);

            // eliminate redundant points
            if (upperHull.Count > 0)
                upperHull.RemoveAt(0);

            if (upperHull.Count > 0)
                upperHull.RemoveAt(upperHull.Count - 1);

            // construct hull boundary
            Points = new List<Vector2D>(lowerHull);
            Points.AddRange(upperHull);
        }

        public List<Vector2D> Points { get; private set; }
        public double Tolerance { get; private set; }

        /// <summary>
        /// Treats Points as a closed polygon and tests p against each edge, including the closing
        /// edge from last to first. Points on an edge count as inside.
        /// </summary>
        public bool IsPointInside(Vector2D p)
        {
            for (int i = 1; i <= Points.Count; i++)
            {
                Vector2D wall = new Vector2D(Points[i % Points.Count].Y - Points[i - 1].Y, Points[i - 1].X - Points[i % Points.Count].X);

                if (Points[i - 1].VectorTo(p).DotProduct(wall) < 0)     return false;
            }

            return true;
        }

        /// <summary>
        /// Adds p to the hull. It returns false if p is within 1e-5 squared distance of a vertex,
        /// or if it lies inside or on every edge.
        /// </summary>
        public bool InsertPoint(Vector2D p, ISketch2D debugSketch = null)
        {
            {
                if (Points.Any(myPoint => myPoint.DistanceToSqu(p) < 1e-05))
                {
                    return false;
                }
            }

            // Scan all lines and check whether point p is left or right of each line.
            List<bool> insideLine = new List<bool>(Points.Count);
            bool aLineIsInside = false;
            for (int j = 1; j <= Points.Count; j++)
            {
                // Let Normal V point to the inside of the shape (reverse cross product vector)
                Vector2D normalVec = new Vector2D(Points[j % Points.Count].Y - Points[j - 1].Y, Points[j - 1].X - Points[j % Points.Count].X);
                // now calculate scalar product with P to see if P is on the left or right side 
                // note we have tolerance.
                if (Points[j - 1].VectorTo(p).DotProduct(normalVec) < -0.0001)
                {
                    aLineIsInside = true;
                    insideLine.Add(true);
                    if (debugSketch != null)
                    {
                        debugSketch.Add(new LineSegment2D(Points[j - 1], Points[j % Points.Count]), new Color(0xFF, 0x00, 0x00));
                    }
                } 
                else
                {
                    insideLine.Add(false);
                    if (debugSketch != null)
                    {
                        debugSketch.Add(new LineSegment2D(Points[j - 1], Points[j % Points.Count]), new Color(0x00, 0xFF, 0x00));
                    }
                }
            }
            if (!aLineIsInside)    // if No lines are touched there is nothing to do...
                return false;

            // If no edges get removed, p goes right after the first edge that sees it.
            int lastPos = insideLine.IndexOf(true) + 1;

            insideLine.Insert(0, insideLine[insideLine.Count - 1]); // make sure we loop back around -> fixing -1 / count exceeded error at i+1

            // Goes backwards so that removals do not shift the indices still to be checked.
            // insideLine is shifted by one after the insert, so slots i and i+1 are the two edges
            // that meet at vertex i. A vertex whose two edges both see p is removed.
            for (int i = Points.Count - 1; i >= 0; i--)
            {
                if (insideLine[i] && insideLine[i+1])   // point need to get removed
                {
                    Points.RemoveAt(i);
                    lastPos = i;
                }
            }
            // p takes the place of the lowest vertex removed.
            Points.Insert(lastPos, p);

            if (debugSketch != null)
            {
                AddToSketch(debugSketch, new Color(0xFF, 0xFF, 0x00), true);
            }

            return true;
        }

        /// <summary>
        /// Without directions, draws a closed polyline back to the first point. With directions,
        /// draws one arrow per edge.
        /// </summary>
        public void AddToSketch(ISketch2D sketch, Color color, bool drawDirections)
        {
            if (drawDirections == false)
            {
                List<Vector2D> myPoints = new List<Vector2D>(Points);
                myPoints.Add(myPoints[0]);
                sketch.Add(new Polyline2D(myPoints.ToArray()), color);
                return;
            }
            for (int i = 1; i <= Points.Count; i++)
            {
                sketch.AddVector(Points[i - 1].VectorTo(Points[i % Points.Count]), Points[i - 1], color, true);
            }
        }

        /// <summary>
        /// Returns an upper or lower half hull
        /// </summary>
        /// <param name="lower">False returns upper hull, True lower.</param>
        /// <param name="sortedPoints">List of coords sorted by first X, then Y</param>
        private List<Vector2D> GetHalfHull(bool lower, List<Vector2D> sortedPoints)
        {
            if (sortedPoints.Count <= 1)
            {
                // if list has one or zero items, just return copies
                List<Vector2D> halfHull = new List<Vector2D>();
                halfHull.AddRange(sortedPoints);
                return halfHull;
            }

            // the algorithm is nearly the same if we're constructing an upper or lower hull
            // except instead of starting from 0 and processing forward, we start from
            // the last index, and process backwards. parametrize this:
            int start = lower ? sortedPoints.Count - 1 : 0;
            int stop = lower ? -1 : sortedPoints.Count;
            int step = lower ? -1 : 1;

            // the eventual result
            List<Vector2D> outPath = new List<Vector2D>()
            {
                 sortedPoints[start],        // always add the first two points.
                 sortedPoints[start+step]
            };

            // next item to add. start from the third.
            int index = start + 2 * step;

            while (index != stop)
            {
                outPath.Add(sortedPoints[index]);

                // pop earlier points until we get a right turn.
                // however, if the path has less than two points, nothing
                // to worry about, so keep adding.
                while (outPath.Count > 2 && !IsRightTurn(outPath[outPath.Count - 3], outPath[outPath.Count - 2], outPath[outPath.Count - 1]))
                {
                    //  delete the second to last item, since the latest item will
                    //  modify the hull!
                    outPath.RemoveAt(outPath.Count - 2);
                }

                index += step;
            }

            return outPath;
        }

        /// <summary>
        /// Compare two Vectors by X and then Y coordinate.
        /// </summary>
        private int ComparePoints(Vector2D a, Vector2D b)
        {
            int result = a.X.CompareTo(b.X);
            return result == 0 ? a.Y.CompareTo(b.Y) : result;
        }

        /// <summary>
        /// Determine if the vectors (a->b) + (b->c) result in a "right" turn (clockwise),
        /// taking into account a tolerance for straight lines.
        ///
        /// "Right" is loosely defined and depends on the orientation of your coordinate
        /// system. Basically, you keep one arrow straight, and the second either goes left
        /// or right of the axis of the first. Left is counterclockwise, right is clockwise.
        ///
        /// The method used is by projecting the vector (c-a) onto the normal of basis (b-a)
        /// </summary>
        /// <returns>True if turning clockwise, false if turning counterclockwise</returns>
        private bool IsRightTurn(Vector2D a, Vector2D b, Vector2D c)
        {
            Vector2D ab = a.VectorTo(b);

            Vector2D normal = new Vector2D(-ab.Y, ab.X);
            double norm = normal.Length();
            // If a and b are closer than Tolerance, the turn counts as not right, so the middle
            // point gets popped.
            if (norm < Tolerance)
            {
                return false;
            }
            normal.Scale(1 / norm);

            Vector2D ac = a.VectorTo(c);
            return ac.DotProduct(normal) < 0;
        }
    }
}
