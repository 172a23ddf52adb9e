/*
 * Turns a list of 2D curves into one connected strip, then optionally replaces sharp corners with
 * tangent rounding arcs. The constructor orders and reverses curves so that each end point meets
 * the next start point, stores the rounding settings, and finally calls AddRoundingArcs. That
 * method measures the turn at every joint. It asks TryAddRoundingArc to splice a head, an arc and
 * a tail into Curves. The overloads of BuildRoundingArc pick a construction by the runtime types
 * of the two curves. Curves that are neither lines nor circular arcs go through polyline
 * approximations, which are cached in m_ApproxDict.
 */
using System;
using System.Collections.Generic;
using MiteVex.MathLib.Geometry.Construction;
using MiteVex.MathLib.Geometry.Intersection;
using MiteVex.MathLib.Geometry.Objects;

namespace MiteVex.MathLib.Geometry.Objects2D
{
    /// <summary>
    /// Represents a connected strip of Curve2D objects with a fixed connection tolerance.
    /// </summary>
    public class CurveStrip2D
    {
        /// <summary>
        /// Compared against GetType() in the dispatch overloads; IsSubclassOf is also checked, so
        /// subclasses of these types take the same path.
        /// </summary>
        private static Type LineType = typeof(Objects.Line<Vector2D>);
        private static Type ArcType = typeof(CircularArc2D);

        /// <summary>
        /// Maps each curve currently in Curves to its lazily built approximation, or to null if
        /// none has been built yet. It stays null when no rounding is done.
        /// </summary>
        private Dictionary<ICurve<Vector2D>, LinearCurveApproximation<Vector2D>> m_ApproxDict;

        /// <summary>
        /// Returns all curves in this strip.
        /// </summary>
        public List<ICurve<Vector2D>> Curves { get; private set; }

        /// <summary>
        /// Gets the rounding radius to use for all connections.
        /// </summary>
        public double RoundingRadius { get; private set; }

        /// <summary>
        /// Gets the corner direction to which rounding is applied.
        /// </summary>
        public RoundingDirectionEnum RoundingDirection { get; private set; }

        /// <summary>
        /// Gets the maximum angle tolerance value when determining whether or not to apply rounding.
        /// </summary>
        public double AngleTolerance { get; private set; }

        /// <summary>
        /// Initializes a new instance of the CurveStrip2D class.
        /// </summary>
        /// <param name="curvesColl">Collection of curves to add to this strip.</param>
        /// <param name="connectionTolerance">Gets the tolerance value which is used during connection checking.</param>
        /// <param name="angleTolerance">The angle tolerance to use when deciding whether to apply rounding or not.</param>
        /// <param name="roundingRadius">Gets the rounding radius to use for all connections.</param>
        /// <param name="roundingDirection">Gets the corner direction to which rounding is applied.</param>
        /// <param name="allowReverse">Gets a value indicating whether the given curves are allowed to be reversed to make them connected.</param>
        public CurveStrip2D(IEnumerable<ICurve<Vector2D>> curvesColl, double connectionTolerance, double angleTolerance, double roundingRadius, RoundingDirectionEnum roundingDirection, bool allowReverse)
        {
            // An empty collection is rejected in the same way as a null one, so Curves always
            // holds at least one curve.
            if (curvesColl == null)
                throw new ArgumentNullException();
            List<ICurve<Vector2D>> coll = new List<ICurve<Vector2D>>(curvesColl);
            if (coll.Count == 0)
                throw new ArgumentNullException();
            // Distances are compared squared, so the tolerance is squared once here. A tolerance
            // of 0.01 becomes 1e-4.
            double relConnTol2 = connectionTolerance * connectionTolerance;
            this.Curves = new List<ICurve<Vector2D>>();
            this.Curves.Add(coll[0]);
            ICurve<Vector2D> last = coll[0];
            // True only until the first successful connection, so only the first curve can ever be
            // flipped, and only once.
            bool hasBeenReversed = true;
            for (int i = 1; i < coll.Count; i++)
            {
                bool found = false;
                // The curves that connect directly go into Curves as the same references that were
                // passed in.
                if (last.EndPoint.DistanceToSqu(coll[i].StartPoint) <= relConnTol2)
                {
                    found = true;
                    this.Curves.Add(coll[i]);
                }
                else if (allowReverse)
                {
                    if (last.EndPoint.DistanceToSqu(coll[i].EndPoint) <= relConnTol2)
                    {
                        found = true;
                        // A clone is reversed, so the caller's curve object is left unchanged.
                        ICurve<Vector2D> c = coll[i].Clone();
                        c.Reverse();
                        this.Curves.Add(c);
                    }
                    else if (hasBeenReversed == true)
                    {
                        hasBeenReversed = false;
                        // At this point Curves holds only the first curve, so removing it and
                        // adding the reversed clone keeps it at index 0.
                        this.Curves.Remove(last);
                        last = last.Clone();
                        last.Reverse();
                        this.Curves.Add(last);
                        // Cancels the loop increment, so the same curve is tested against the
                        // reversed first curve.
                        i--;
                        continue;
                    }
                }
                // This is reached without a match when reversal is not allowed, or after the first
                // curve has already been flipped.
                if (!found)
                {
                    throw new ArgumentException("given curves don't form a connected strip");
                }
                else
                {
                    hasBeenReversed = false;
                    last = this.Curves[this.Curves.Count - 1];
                }
            }

            this.RoundingRadius = roundingRadius;
            this.RoundingDirection = roundingDirection;
            // The sign is dropped because AddRoundingArcs compares against both +AngleTolerance
            // and -AngleTolerance.
            this.AngleTolerance = Math.Abs(angleTolerance);

            // Must run after the three properties are set, because the arc builders read
            // RoundingRadius and the corner test reads AngleTolerance.
            AddRoundingArcs();
        }
        private void AddRoundingArcs()
        {
            if (this.RoundingDirection == RoundingDirectionEnum.None)
                return;
            // A radius below 1e-5 is treated as no rounding, which leaves the strip exactly as
            // connected.
            if (this.RoundingRadius < 1e-5)
                return;

            m_ApproxDict = new Dictionary<ICurve<Vector2D>, LinearCurveApproximation<Vector2D>>();

            double angle;
            Vector2D ndir, cdir;

            // Every curve needs a key, because BuildApproximation reads the dictionary with the
            // indexer.
            foreach (ICurve<Vector2D> c in Curves)
            {
                m_ApproxDict.Add(c, null);
            }

            bool ccw = (this.RoundingDirection == RoundingDirectionEnum.CounterClockwise) || (this.RoundingDirection == RoundingDirectionEnum.Both);
            bool cw = (this.RoundingDirection == RoundingDirectionEnum.Clockwise) || (this.RoundingDirection == RoundingDirectionEnum.Both);

            for (int i = 1; i < Curves.Count; i++)
            {
                // Takes the tangent at the end of the previous curve and the tangent at the start
                // of the current curve, each normalised to unit length.
                ndir = Curves[i - 1].EvaluateFirstDerivative(Curves[i - 1].EndParam);
                ndir.Normalize();
                cdir = Curves[i].EvaluateFirstDerivative(Curves[i].StartParam);
                cdir.Normalize();
                // The dot product with the orthogonal of ndir is the sine of the turn, so Asin
                // limits angle to [-π/2, π/2]. A 150° turn reads as 30°, and a full reversal reads
                // as 0, which is never rounded.
                angle = Math.Asin(Vector2D.CreateOrthogonalVector(ndir).DotProduct(cdir));
                // The sign of angle selects which turning sense counts as a corner. With Both, any
                // turn whose size is beyond AngleTolerance is rounded.
                if ((ccw && (angle < -AngleTolerance)) || (cw && (angle > AngleTolerance)))
                {
                    // Splicing changes the indices, so the scan starts over; the loop increment
                    // brings i back to 1.
                    if (TryAddRoundingArc(i))
                        i = 0;
                }
            }
        }
        /// <summary>
        /// Searches outward from the corner: i1 walks back from the curve before it, and i2 walks
        /// forward from the curve after it. The first pair that yields an arc wins, and the curves
        /// strictly between them are dropped. Returns false when no pair yields an arc.
        /// </summary>
        private bool TryAddRoundingArc(int cornerIndex)
        {
            double aParam, bParam;
            CircularArc2D arc;

            for (int i1 = cornerIndex - 1; i1 >= 0; i1--)
            {
                for (int i2 = cornerIndex; i2 < Curves.Count; i2++)
                {
                    if (BuildRoundingArc(Curves[i1], Curves[i2], out aParam, out bParam, out arc))
                    {
                        for (int i = i1; i <= i2; i++)
                        {
                            // The entries are removed for every curve being replaced, so the
                            // dictionary keeps matching Curves.
                            m_ApproxDict.Remove(Curves[i]);
                        }

                        //split first
                        Curves[i1].Split(aParam, out ICurve<Vector2D> head, out ICurve<Vector2D> _);
                        //split second
                        Curves[i2].Split(bParam, out ICurve<Vector2D> _, out ICurve<Vector2D> tail);

                        // Example: with i1=2 and i2=4, indices 2..4 are removed and the three
                        // inserts at index 2 below leave head, arc, tail in that order.
                        Curves.RemoveRange(i1, i2 - i1 + 1);

                        //add rest curves of second
                        if (tail != null)
                        {
                            Curves.Insert(i1, tail);
                            m_ApproxDict.Add(tail, null);

                        }
                        //add arc
                        Curves.Insert(i1, arc);
                        m_ApproxDict.Add(arc, null);

                        //add rest curves of first
                        if (head != null)
                        {
                            Curves.Insert(i1, head);
                            m_ApproxDict.Add(head, null);
                        }
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Reuses the one-sided constructions by swapping the two curves and reversing both.
        /// Because TA and TB are constrained only to ICurve, the call below binds to the ICurve
        /// overload and dispatches on runtime type. The returned parameters belong to the reversed
        /// clones, so they are swapped, mapped back with GetReverseParam, and the arc is reversed
        /// so that it runs from A to B.
        /// </summary>
        private bool FlippedBuildRoundingArc<TA,TB>(TA curveA, TB curveB, out double aParam, out double bParam, out CircularArc2D arc) where TA : ICurve<Vector2D> where TB : ICurve<Vector2D>
        {
            TA a = (TA)curveA.Clone();
            a.Reverse();
            TB b = (TB)curveB.Clone();
            b.Reverse();

            if (BuildRoundingArc(b, a, out aParam, out bParam, out arc))
            {
                double swap = aParam;
                aParam = a.GetReverseParam(bParam);
                bParam = b.GetReverseParam(swap);
                arc.Reverse();
                return true;
            }
            return false;
        }
        private bool BuildRoundingArc(ICurve<Vector2D> curveA, ICurve<Vector2D> curveB, out double aParam, out double bParam, out CircularArc2D arc)
        {
            // Lines and circular arcs get exact constructions; any other curve type is replaced by
            // its cached polyline approximation.
            Type aType = curveA.GetType();
            if (aType == LineType || aType.IsSubclassOf(LineType))
            {
                return BuildRoundingArc((Line<Vector2D>)curveA, curveB, out aParam, out bParam, out arc);
            }
            else if (aType == ArcType || aType.IsSubclassOf(ArcType))
            {
                return BuildRoundingArc((CircularArc2D)curveA, curveB, out aParam, out bParam, out arc);
            }
            return BuildRoundingArc(BuildApproximation(curveA), curveB, out aParam, out bParam, out arc);
        }
        private bool BuildRoundingArc(Line<Vector2D> lineA, ICurve<Vector2D> curveB, out double aParam, out double bParam, out CircularArc2D arc)
        {
            Type bType = curveB.GetType();
            if (bType == LineType || bType.IsSubclassOf(LineType))
            {
                return BuildRoundingArc(lineA, (Line<Vector2D>)curveB, out aParam, out bParam, out arc);
            }
            else if (bType == ArcType || bType.IsSubclassOf(ArcType))
            {
                return BuildRoundingArc(lineA, (CircularArc2D)curveB, out aParam, out bParam, out arc);
            }
            return BuildRoundingArc(lineA, BuildApproximation(curveB), out aParam, out bParam, out arc);
        }
        private bool BuildRoundingArc(CircularArc2D arcA, ICurve<Vector2D> curveB, out double aParam, out double bParam, out CircularArc2D arc)
        {
            Type bType = curveB.GetType();
            if (bType == LineType || bType.IsSubclassOf(LineType))
            {
                return BuildRoundingArc(arcA, (Line<Vector2D>)curveB, out aParam, out bParam, out arc);
            }
            else if (bType == ArcType || bType.IsSubclassOf(ArcType))
            {
                return BuildRoundingArc(arcA, (CircularArc2D)curveB, out aParam, out bParam, out arc);
            }
            return BuildRoundingArc(arcA, BuildApproximation(curveB), out aParam, out bParam, out arc);
        }
        /// <summary>
        /// An approximated first curve has an exact path only with a line. A circular arc or any
        /// other second curve is approximated as well.
        /// </summary>
        private bool BuildRoundingArc(LinearCurveApproximation<Vector2D> approxA, ICurve<Vector2D> curveB, out double aParam, out double bParam, out CircularArc2D arc)
        {
            Type bType = curveB.GetType();
            if (bType == LineType || bType.IsSubclassOf(LineType))
            {
                return BuildRoundingArc(approxA, (Line<Vector2D>)curveB, out aParam, out bParam, out arc);
            }
            return BuildRoundingArc(approxA, BuildApproximation(curveB), out aParam, out bParam, out arc);
        }
        private bool BuildRoundingArc(Line<Vector2D> lineA, Line<Vector2D> lineB, out double aParam, out double bParam, out CircularArc2D arc)
        {
            aParam = 0;
            bParam = 0;
            arc = CircularArc2DConstruction.ShortestTangentialArc(lineA, lineB, RoundingRadius);
            if (arc != null)
            {
                // A circle tangent to a line touches it at the foot of the perpendicular from the
                // centre, so projecting the centre gives each tangent parameter.
                aParam = lineA.ProjectionParam(arc.Center);
                bParam = lineB.ProjectionParam(arc.Center);
                return true;
            }
            return false;
        }
        private bool BuildRoundingArc(Line<Vector2D> lineA, CircularArc2D arcB, out double aParam, out double bParam, out CircularArc2D arc)
        {
            return FlippedBuildRoundingArc(lineA, arcB, out aParam, out bParam, out arc);
        }
        private bool BuildRoundingArc(Line<Vector2D> lineA, LinearCurveApproximation<Vector2D> approxB, out double aParam, out double bParam, out CircularArc2D arc)
        {
            aParam = 0;
            bParam = 0;
            arc = null;
            // Walks the segments of B from its start, which is the end nearest the corner, and
            // tries an arc tangent to lineA and to each segment.
            for (int i = 0; i < approxB.Points.Length - 1; i++)
            {
                Line<Vector2D> lineB = new LineSegment2D(approxB.Points[i], approxB.Points[i + 1]);
                arc = CircularArc2DConstruction.ShortestTangentialArc(lineA, lineB, RoundingRadius);
                if (arc != null)
                {
                    // The tangent point on the segment only approximates the real curve. A line
                    // from the arc centre towards the arc end point is intersected with the true
                    // curve B to find bParam on it.
                    CurveIntersection<Vector2D> cc = new CurveIntersection<Vector2D>(new Objects.Line<Vector2D>(arc.Center, arc.Center.VectorTo(arc.EndPoint)), approxB.Curve, 1e-4);
                    if (cc.Result.Count != 0)
                    {
                        bParam = cc.Result.ParamsOnB[0];
                        aParam = lineA.ProjectionParam(arc.Center);
                        return true;
                    }
                }
            }
            return false;
        }
        private bool BuildRoundingArc(CircularArc2D arcA, Line<Vector2D> lineB, out double aParam, out double bParam, out CircularArc2D arc)
        {
            aParam = 0;
            bParam = 0;
            arc = CircularArc2DConstruction.ShortestTangentialArc(arcA, lineB, RoundingRadius);
            if (arc != null)
            {
                bParam = lineB.ProjectionParam(arc.Center);
                // Two tangent circles touch on the line through their centres, so the direction
                // from arcA's centre to the new centre gives the angle on arcA.
                aParam = arcA.Center.VectorTo(arc.Center).AngleToUnitX();
                aParam = arcA.AngleToParam(aParam);
                // A NaN parameter means the angle could not be turned into a parameter of arcA,
                // and the pair is rejected.
                if (double.IsNaN(aParam))
                    return false;
                return true;
            }
            return false;
        }
        private bool BuildRoundingArc(CircularArc2D arcA, CircularArc2D arcB, out double aParam, out double bParam, out CircularArc2D arc)
        {
            aParam = 0;
            bParam = 0;
            arc = CircularArc2DConstruction.ShortestTangentialArc(arcA, arcB, RoundingRadius);
            if (arc == null)
                return false;

            aParam = arcA.Center.VectorTo(arc.Center).AngleToUnitX();
            aParam = arcA.AngleToParam(aParam);
            if (double.IsNaN(aParam))
                return false;

            bParam = arcB.Center.VectorTo(arc.Center).AngleToUnitX();
            bParam = arcB.AngleToParam(bParam);
            if (double.IsNaN(bParam))
                return false;
            return true;
        }
        private bool BuildRoundingArc(CircularArc2D arcA, LinearCurveApproximation<Vector2D> approxB, out double aParam, out double bParam, out CircularArc2D arc)
        {
            aParam = 0;
            bParam = 0;
            arc = null;
            // The arc is built against the whole polyline at once rather than segment by segment.
            Polyline2D b = new Polyline2D(approxB.Points);
            arc = CircularArc2DConstruction.ShortestTangentialArc(arcA, b, RoundingRadius);
            if (arc != null)
            {
                aParam = arcA.Center.VectorTo(arc.Center).AngleToUnitX();
                aParam = arcA.AngleToParam(aParam);
                if (double.IsNaN(aParam))
                    return false;

                // The match tolerance scales with the arc size: a radius of 2 gives 0.01.
                List<double> pList = approxB.Curve.GetParamsAtPoint(arc.EndPoint, arc.Radius * 5E-3);
                if (pList.Count == 0)
                    return false;
                bParam = pList[0];
                return true;
            }
            return false;
        }
        private bool BuildRoundingArc(LinearCurveApproximation<Vector2D> approxA, Line<Vector2D> lineB, out double aParam, out double bParam, out CircularArc2D arc)
        {
            aParam = 0;
            bParam = 0;
            arc = null;
            // Walks A's segments backwards, starting at the one next to the corner, because A
            // comes before the corner.
            for (int i = approxA.Points.Length - 2; i >= 0; i--)
            {
                Vector2D a = approxA.Points[i];
                Vector2D b = approxA.Points[i + 1];
                LineSegment2D lineA = new LineSegment2D(a, b);
                arc = CircularArc2DConstruction.ShortestTangentialArc(lineA, lineB, RoundingRadius);
                if (arc != null)
                {
                    // The search is limited to the parameter range of segment i, so a match
                    // elsewhere on a winding curve is not taken.
                    List<double> pList = approxA.Curve.GetParamsAtPoint(arc.StartPoint, 1e-3, approxA.Params[i], approxA.Params[i + 1]);
                    if (pList.Count != 0)
                    {
                        aParam = pList[0];
                        bParam = lineB.ProjectionParam(arc.EndPoint);
                        return true;
                    }
                }
            }
            return false;
        }
        private bool BuildRoundingArc(LinearCurveApproximation<Vector2D> approxA, LinearCurveApproximation<Vector2D> approxB, out double aParam, out double bParam, out CircularArc2D arc)
        {
            aParam = 0;
            bParam = 0;
            arc = null;
            // Segment pairs where both endpoints of the B segment lie more than one diameter from
            // lineA are skipped without trying an arc.
            double gap = RoundingRadius * 2;
            for (int i0 = approxA.Points.Length - 2; i0 >= 0; i0--)
            {
                Vector2D a0 = approxA.Points[i0];
                Vector2D b0 = approxA.Points[i0 + 1];
                LineSegment2D lineA = new LineSegment2D(a0, b0);

                for (int i1 = 1; i1 < approxB.Points.Length; i1++)
                {
                    Vector2D a1 = approxB.Points[i1 - 1];
                    Vector2D b1 = approxB.Points[i1];
                    if (lineA.DistanceTo(a1) > gap && lineA.DistanceTo(b1) > gap)
                        continue;
                    LineSegment2D lineB = new LineSegment2D(a1, b1);
                    arc = CircularArc2DConstruction.ShortestTangentialArc(lineA, lineB, RoundingRadius);
                    if (arc != null)
                    {
                        List<double> pList = approxA.Curve.GetParamsAtPoint(arc.StartPoint, 1e-3, approxA.Params[i0], approxA.Params[i0 + 1]);
                        if (pList.Count == 0)
                            continue;
                        aParam = pList[0];
                        pList = approxB.Curve.GetParamsAtPoint(arc.EndPoint, 1e-3, approxB.Params[i1 - 1], approxB.Params[i1]);
                        if (pList.Count == 0)
                            continue;
                        bParam = pList[0];
                        return true;
                    }
                }
            }
            return false;
        }
        private LinearCurveApproximation<Vector2D> BuildApproximation(ICurve<Vector2D> curve)
        {
            // A fixed absolute error of 0.1 is used, whatever the rounding radius or the size of
            // the curve.
            double maxError = 0.1;

            // The indexer throws for a curve that has no key, so callers may only pass curves that
            // are currently in Curves or were added when splicing.
            LinearCurveApproximation<Vector2D> la = m_ApproxDict[curve];
            if (la != null)
                return la;
            la = new LinearCurveApproximation<Vector2D>(curve, maxError);
            m_ApproxDict[curve] = la;
            return la;
        }
    }
}
