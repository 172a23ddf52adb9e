using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using MiteVex.MathLib.Geometry.Objects;

namespace MiteVex.MathLib.Geometry.Intersection
{
    /// <summary>
    /// Calculates intersections between 2 generalized curves
    /// </summary>
    public class CurveIntersection<T> where T : class, IVector
    {

        /// <summary>
        /// Static, so every instance shares it; when null or when a pen is null, no drawing
        /// happens. Drawing casts coordinates 0 and 1 of each corner to float, so it only makes
        /// sense for 2D curves in the same units as the graphics.
        /// </summary>
        public static Graphics GraphicsObject;

        public static Pen VisitedPen;
        public static Pen TestedPen;

        /// <summary>
        /// Calculates intersections between 2 generalized curves
        /// </summary>
        /// <param name="a">The first curve</param>
        /// <param name="b">The second curve</param>
        /// <param name="tolerance">The tolerance in math units (not pixels) below which two objects are considered touching</param>
        public CurveIntersection(ICurve<T> a, ICurve<T> b, double tolerance)
        {
            // Result is created before the early return, so a pair whose bounds do not meet still
            // yields an empty result rather than null.
            Result = new CurveIntersectionResult<T>(a, b);
            Tolerance = tolerance;
            m_BoundsDictionary = new Dictionary<ICurve<T>, AABB<T>>();
            m_DrawnAABBs = new List<AABB<T>>();
            m_DrawnAsTestedAABBs = new List<AABB<T>>();

            // find intersection between bounding volumes
            AABB<T> bA = GetOrCreateBounds(a);
            // Both bounds are expanded by Tolerance, so curves that pass within Tolerance of each
            // other still count as overlapping here.
            AABB<T> bB = GetOrCreateBounds(b);
            AABB<T> intersectAABB = AABB<T>.Intersect(bA, bB);

            // return if the bounding volumes of the curves don't intersect
            if (intersectAABB == null)
            {
                return;
            }

            // clip a and b to intersectAABB if they're infinite
            ICurve<T> aClipped = a;
            ICurve<T> bClipped = b;
            // A curve with a null start or end point is treated as unbounded and clipped to the
            // shared box. A clone is clipped, so the caller's curve is never changed.
            if (aClipped.StartPoint == null || aClipped.EndPoint == null)
            {
                try
                {
                    // If Clone does not return an ICurve<T>, the cast yields null and the next
                    // line throws, which is then reported as an ArgumentException.
                    aClipped = a.Clone() as ICurve<T>;
                    if (!aClipped.ClipTo(intersectAABB))
                        return;
                }
                catch (Exception ex)
                {
                    throw new ArgumentException("curve a was infinite and could not be clipped", ex);
                }
            }
            if (bClipped.StartPoint == null || bClipped.EndPoint == null)
            {
                try
                {
                    bClipped = b.Clone() as ICurve<T>;
                    if (!bClipped.ClipTo(intersectAABB))
                        return;
                }
                catch (Exception ex)
                {
                    throw new ArgumentException("curve b was infinite and could not be clipped", ex);
                }
            }

            // The clipped curves are searched. Hits are sorted by their param on A before
            // RemoveDuplicates, so neighbouring near-equal hits from adjacent split pieces can be
            // merged with a 0.001 threshold.
            CalculateIntersections(aClipped, bClipped);
            Result.SortByParamsOnA();
            Result.RemoveDuplicates(0.001);
        }

        /// <summary>
        /// The result of intersection calclations expressed with a CurveIntersectionResult object
        /// </summary>
        public CurveIntersectionResult<T> Result { get; protected set; }

        /// <summary>
        /// Useful for debugging visually - pixels of previously visited AABBs do not get drawn twice
        /// </summary>
        private List<AABB<T>> m_DrawnAABBs;

        /// <summary>
        /// Useful for debugging visually - pixels of previously tested AABBs do not get drawn twice
        /// </summary>
        private List<AABB<T>> m_DrawnAsTestedAABBs;

        /// <summary>
        /// Stores the AABBs of curves that we have already visited to save iterating over them several times
        /// </summary>
        private Dictionary<ICurve<T>, AABB<T>> m_BoundsDictionary;

        /// <summary>
        /// the tolerance below which 2 objects are considered intersecting
        /// </summary>
        public double Tolerance { get; protected set; }

        /// <summary>
        /// calculates the intersection between curves that intersect bounding volumes
        /// </summary>
        protected virtual void CalculateIntersections(ICurve<T> a, ICurve<T> b)
        {
            // Unseeded, so which curve is split first can vary from run to run. The set of hits
            // should not depend on it, but the order of the work does.
            Random random = new Random();

            // The two stacks always hold the same count and are pushed in pairs. Entry i of one is
            // paired with entry i of the other, so every push onto one stack must be matched on
            // the other.
            Stack<ICurve<T>> aCurveStack = new Stack<ICurve<T>>();
            Stack<ICurve<T>> bCurveStack = new Stack<ICurve<T>>();

            aCurveStack.Push(a);
            bCurveStack.Push(b);

            // Linearity is tested at half the tolerance. Together with the half tolerance used in
            // FindLinearIntersection, this keeps the total error near Tolerance.
            double halfTol = Tolerance * 0.5;

            while (aCurveStack.Count > 0)
            {
                // pop the curves off the stacks
                ICurve<T> aCurve = aCurveStack.Pop();
                ICurve<T> bCurve = bCurveStack.Pop();

                // get the bounds for the curves, or create new bounds
                AABB<T> aBounds = GetOrCreateBounds(aCurve);
                AABB<T> bBounds = GetOrCreateBounds(bCurve);

                // only continue if both bounds are valid and intersect
                if (aBounds == null || bBounds == null || AABB<T>.Intersect(aBounds, bBounds) == null)
                {
                    continue;
                }

                // useful for debugging to draw the aabbs
                DrawBounds(aBounds);
                DrawBounds(bBounds);

                // determine if the curves are linear (enough) within the tolerance
                bool aLinear = aCurve.IsLinear(halfTol);
                bool bLinear = bCurve.IsLinear(halfTol);
                if (aLinear)
                {
                    if (bLinear)
                    {
                        // useful for debugging to draw the aabbs that actually get tested as linear curves
                        DrawAsTested(aBounds);
                        DrawAsTested(bBounds);

                        // both curves are linear (enough) within the tolerance - test the curves for a hit
                        T hitPoint;
                        double paramA;
                        double paramB;
                        bool found = FindLinearIntersection(aCurve, bCurve, out paramA, out paramB, out hitPoint);
                        // Hits whose params fall outside this piece's interval are rejected, so a
                        // hit from the extended line ends of one piece is not also counted in its
                        // neighbour.
                        if (found && paramA >= aCurve.MinParam && paramA <= aCurve.MaxParam && paramB >= bCurve.MinParam && paramB <= bCurve.MaxParam)
                        {
                            Result.AddHit(paramA, paramB);
                        }
                    }
                    else
                    {
                        // split the bCurve
                        ICurve<T> split1;
                        ICurve<T> split2;
                        // B is split at the middle of its param interval. A is pushed twice so
                        // that each half of B is paired with the same A. If Split fails, the pair
                        // is dropped silently.
                        if (bCurve.Split((bCurve.MaxParam + bCurve.MinParam) * 0.5, out split1, out split2))
                        {
                            aCurveStack.Push(aCurve);
                            aCurveStack.Push(aCurve);

                            bCurveStack.Push(split1);
                            bCurveStack.Push(split2);
                        }
                    }
                }
                else
                {
                    bool doneSplit = false;

                    // split bCurve if necessary
                    ICurve<T> split1;
                    ICurve<T> split2;
                    // When neither curve is linear, B is split about half the time and A
                    // otherwise. This keeps both curves shrinking instead of splitting one curve
                    // all the way down first.
                    if (!bLinear && random.Next(0, 256) < 128)
                    {
                        if (bCurve.Split((bCurve.MaxParam + bCurve.MinParam) * 0.5, out split1, out split2))
                        {
                            aCurveStack.Push(aCurve);
                            aCurveStack.Push(aCurve);

                            bCurveStack.Push(split1);
                            bCurveStack.Push(split2);
                            doneSplit = true;
                        }
                    }

                    // split aCurve if necessary
                    ICurve<T> split1_;
                    ICurve<T> split2_;
                    // If B was not split, because it is linear, lost the coin flip, or Split
                    // failed, A is split at its middle and B is paired with each half. If this
                    // split also fails, the pair is dropped.
                    if (!doneSplit && aCurve.Split((aCurve.MinParam + aCurve.MaxParam) * 0.5, out split1_, out split2_))
                    {
                        aCurveStack.Push(split1_);
                        aCurveStack.Push(split2_);

                        bCurveStack.Push(bCurve);
                        bCurveStack.Push(bCurve);
                    }
                }
            }
        }

        /// <summary>
        /// Finds a hit (or near hit) between two curves. The curves are assumed to be linear within the specified tolerance.
        /// </summary>
        /// <param name="curveA">the first curve</param>
        /// <param name="curveB">the second curve</param>
        /// <param name="paramA">the parameter along curveA where the hit occurs</param>
        /// <param name="paramB">the parameter along curveB where the hit occurs</param>
        /// <param name="hitPoint">the point where curveA and curveB hit (or near hit)</param>
        /// <returns>true if a hit occurred</returns>
        private bool FindLinearIntersection(ICurve<T> curveA, ICurve<T> curveB, out double paramA, out double paramB, out T hitPoint)
        {
            // If there is no hit, the outs keep these values: params at +infinity and a null
            // point.
            paramA = double.PositiveInfinity;
            paramB = double.PositiveInfinity;
            hitPoint = null;
            double tthA;
            double tthB;
            // Each line is extended by hLen at both ends, so hits near a segment end within half
            // the tolerance are still found. Segments no longer than hLen are handled as points.
            double hLen = Tolerance * 0.5;
            double lenA;
            double lenB;

            // get the direction vectors for the curves
            T dirA = VectorOps.Subtract(curveA.EndPoint, curveA.StartPoint) as T;
            T dirB = VectorOps.Subtract(curveB.EndPoint, curveB.StartPoint) as T;
            lenA = dirA.Length();
            lenB = dirB.Length();

            // only bother checking curves with > 0 length
            if (lenA > hLen)
            {
                if (lenB > hLen)
                {
                    // curveA and curveB both have > 0 length. Intersect the lines that they lie on within the tolerance
                    dirA.Scale(1 / lenA);
                    // dirA is now unit length, so a param on lineA is a distance from the start
                    // point. For example, lenA = 4 and hLen = 0.05 give a param range of -0.05 to
                    // 4.05.
                    MiteVex.MathLib.Geometry.Objects.Line<T> lineA = new MiteVex.MathLib.Geometry.Objects.Line<T>(curveA.StartPoint, dirA, -hLen, lenA + hLen);
                    dirB.Scale(1 / lenB);
                    MiteVex.MathLib.Geometry.Objects.Line<T> lineB = new MiteVex.MathLib.Geometry.Objects.Line<T>(curveB.StartPoint, dirB, -hLen, lenB + hLen);
                    LineIntersection<T> intersection = new LineIntersection<T>(lineA, lineB, hLen);

                    // only continue if there's a least 1 result
                    if (intersection.Result == Intersection.IntersectionResultTypeEnum.NoResult)
                    {
                        return false;
                    }

                    // use the middle of the overlap if there are infinitely many results
                    else if (intersection.Result == Intersection.IntersectionResultTypeEnum.InfinitelyManyResults)
                    {
                        // For overlapping collinear pieces, one hit at the middle of the overlap
                        // is reported instead of the infinite set.
                        tthA = (intersection.ParamsOnA[0] + intersection.ParamsOnA[1]) * 0.5;
                        tthB = (intersection.ParamsOnB[0] + intersection.ParamsOnB[1]) * 0.5;
                    }
                    else
                    {
                        tthA = intersection.ParamsOnA[0];
                        tthB = intersection.ParamsOnB[0];
                    }

                    // get the hit point and return false if it's null
                    hitPoint = lineA[tthA];
                    if (hitPoint == null)
                    {
                        return false;
                    }

                    // convert the normalized params on the line back into params on the curves
                    tthA /= lineA.MaxParam - lineA.MinParam;
                    tthA = curveA.StartParam * (1 - tthA) + curveA.EndParam * tthA;
                    tthB /= lineB.MaxParam - lineB.MinParam;
                    tthB = curveB.StartParam * (1 - tthB) + curveB.EndParam * tthB;

                    // get the params on the curves where the hit point happens
                    return IntersectionUtil.GetCurveParam<T>(curveA, dirA, Tolerance * 0.1, tthA, hitPoint, out paramA) && IntersectionUtil.GetCurveParam<T>(curveB, dirB, Tolerance * 0.1, tthB, hitPoint, out paramB);
                }
                else
                {
                    // curveA has > 0 length, but curveB has 0 length

                    // evaluate curveB at the middle of its param interval
                    double tB = (curveB.MaxParam + curveB.MinParam) * 0.5;
                    T midB = curveB.EvaluateCurve(tB);

                    // intersect a dot product line with a normal line
                    dirA.Scale(1 / lenA);
                    // Unlike the case where both pieces have length, lineA is not extended here.
                    // The distance test alone decides whether B's point is close enough.
                    MiteVex.MathLib.Geometry.Objects.Line<T> lineA = new MiteVex.MathLib.Geometry.Objects.Line<T>(curveA.StartPoint, dirA, 0.0, lenA);
                    if (lineA.DistanceTo(midB) > hLen)
                    {
                        // they don't intersect within tolerance
                        return false;
                    }

                    // assign tthA
                    tthA = lineA.ProjectionParam(midB);

                    // set the hit point and return false if it's null
                    hitPoint = lineA[tthA];
                    if (hitPoint == null)
                    {
                        return false;
                    }

                    // convert the normalized params on the line back into params on the curves
                    tthA /= lineA.MaxParam - lineA.MinParam;
                    tthA = curveA.StartParam * (1 - tthA) + curveA.EndParam * tthA;
                    paramB = (curveB.MaxParam + curveB.MinParam) * 0.5;

                    // get the params on the curves where the hit point happens
                    return IntersectionUtil.GetCurveParam<T>(curveA, dirA, Tolerance * 0.1, tthA, hitPoint, out paramA);
                }
            }
            else
            {
                // curveA has 0 length
                if (lenB > hLen)
                {
                    // curveB has > 0 length
                    
                    // evaluate curveA at the middle of its param interval
                    double tA = (curveA.MaxParam + curveA.MinParam) * 0.5;
                    T midA = curveA.EvaluateCurve(tA);

                    // intersect a dot product line with a normal line
                    dirB.Scale(1 / lenB);
                    MiteVex.MathLib.Geometry.Objects.Line<T> lineB = new MiteVex.MathLib.Geometry.Objects.Line<T>(curveB.StartPoint, dirB, 0.0, lenB);
                    if (lineB.DistanceTo(midA) > hLen)
                    {
                        // they don't intersect within tolerance
                        return false;
                    }

                    // assign tthB
                    tthB = lineB.ProjectionParam(midA);

                    // set the hit point and return false if it's null
                    hitPoint = lineB[tthB];
                    if (hitPoint == null)
                    {
                        return false;
                    }

                    // convert the normalized params on the line back into params on the curves
                    tthB /= lineB.MaxParam - lineB.MinParam;
                    tthB = curveB.StartParam * (1 - tthB) + curveB.EndParam * tthB;
                    paramA = (curveA.MaxParam + curveA.MinParam) * 0.5;

                    // get the params on the curves where the hit point happens
                    return IntersectionUtil.GetCurveParam<T>(curveB, dirB, Tolerance * 0.1, tthB, hitPoint, out paramB);
                }
                else
                {
                    // they're two points - check proximity
                    if (curveA.StartPoint.DistanceTo(curveB.StartPoint) > Tolerance * 2)
                    {
                        return false;
                    }

                    // evaluate the method at the midpoints of their param intervals
                    double tA = (curveA.MaxParam + curveA.MinParam) * 0.5;
                    hitPoint = curveA.EvaluateCurve(tA);
                    paramA = tA;
                    paramB = (curveB.MaxParam + curveB.MinParam) * 0.5;
                    return true;
                }
            }
        }

        /// <summary>
        /// Gets the bounds of a ICurve expanded by the tolerance, reusing bounds that were already created
        /// </summary>
        /// <param name="curve">the ICurve</param>
        private AABB<T> GetOrCreateBounds(ICurve<T> curve)
        {
            // check if bounds are already created
            AABB<T> bounds;
            // Keyed by the curve reference, and also by Equals if ICurve overrides it. Bounds are
            // cached, so a piece pushed twice by a split is not bounded again.
            if (m_BoundsDictionary.TryGetValue(curve, out bounds) && bounds != null)
            {
                return bounds;
            }

            // create the bounds
            bounds = new AABB<T>(curve.Bounds);
            bounds.Expand(Tolerance);
            // Add throws on a duplicate key. It is only reached when the key is absent, or when
            // its cached value is null.
            m_BoundsDictionary.Add(curve, bounds);
            return bounds;
        }

        /// <summary>
        /// Draws the bounds of a visited curve with the VisitedPen
        /// </summary>
        /// <param name="bounds">the AABB to draw</param>
        private void DrawBounds(AABB<T> bounds)
        {
            // only draw if pen was set
            if (GraphicsObject == null || VisitedPen == null)
            {
                return;
            }

            // only draw aabbs once for readability
            if (m_DrawnAABBs.Contains(bounds))
            {
                return;
            }

            m_DrawnAABBs.Add(bounds);
            // Corner indices 0, 1, 3, 2 go around the rectangle's edge, assuming corners are
            // listed with the x bit varying fastest. The fifth point repeats the first.
            PointF[] points = new PointF[5];
            points[0] = new PointF((float)bounds.Corners[0][0], (float)bounds.Corners[0][1]);
            points[1] = new PointF((float)bounds.Corners[1][0], (float)bounds.Corners[1][1]);
            points[2] = new PointF((float)bounds.Corners[3][0], (float)bounds.Corners[3][1]);
            points[3] = new PointF((float)bounds.Corners[2][0], (float)bounds.Corners[2][1]);
            points[4] = points[0];

            GraphicsObject.DrawPolygon(VisitedPen, points);
        }

        /// <summary>
        /// Draws the AABBs for Bounds that end up getting tested as linear curves
        /// </summary>
        /// <param name="bounds">the aabb to draw</param>
        private void DrawAsTested(AABB<T> bounds)
        {
            // only draw if the pen was set
            if (GraphicsObject == null || TestedPen == null)
            {
                return;
            }

            // only draw aabb once for readability
            if (m_DrawnAsTestedAABBs.Contains(bounds))
            {
                return;
            }

            m_DrawnAsTestedAABBs.Add(bounds);
            PointF[] points = new PointF[5];
            points[0] = new PointF((float)bounds.Corners[0][0], (float)bounds.Corners[0][1]);
            points[1] = new PointF((float)bounds.Corners[1][0], (float)bounds.Corners[1][1]);
            points[2] = new PointF((float)bounds.Corners[3][0], (float)bounds.Corners[3][1]);
            points[3] = new PointF((float)bounds.Corners[2][0], (float)bounds.Corners[2][1]);
            points[4] = points[0];

            GraphicsObject.DrawPolygon(TestedPen, points);
        }
    }
}
