/*
 * Builds an ordered chain of 3D curves that join end to start, optionally rounding the corners
 * between them with circular arcs. The constructor orders and orients the input curves by
 * comparing endpoints, attaching a start and end up vector to each, and then calls
 * AddRoundingArcs. That method measures the signed turn at each joint and asks TryAddRoundingArc
 * to replace the corner region with trimmed pieces plus an arc. The BuildRoundingArc overloads
 * pick a construction from the runtime types of the two curves, and only the line–line pair builds
 * an arc directly. m_StripCurves holds the working chain and m_ApproxDict caches approximations
 * for the strips in it.
 */
namespace MiteVex.MathLib.Geometry.Objects3D
{
    using MiteVex.MathLib.Geometry.Objects;
    using MiteVex.MathLib.Geometry.Construction;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Represents a chain of connected curves, providing the ability to
    /// round corners between the individual curves.
    /// </summary>
    public class CurveStrip3D
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CurveStrip3D"/> class.
        /// </summary>
        /// <remarks>
        /// IMPORTANT NOTE: because of instabilities in the backend, the order of up vectors
        /// does not match the order of input curves. Instead, the first two up vectors -
        /// for the first curve - are the start and end up vectors for the first curve.
        /// Input curve order is retained.
        /// </remarks>
        /// <param name="curves">The input curves.</param>
        /// <param name="upVectors">The up vectors.</param>
        /// <param name="connectionTolerance">The connection tolerance.</param>
        /// <param name="angleTolerance">The angle tolerance.</param>
        /// <param name="roundingRadius">The rounding radius.</param>
        /// <param name="roundingDirection">The rounding direction.</param>
        /// <param name="allowReverse">Whether to allow reversing input curves.</param>
        public CurveStrip3D(List<ICurve<Vector3D>> curves, List<Vector3D> upVectors, double connectionTolerance, double angleTolerance, double roundingRadius, RoundingDirectionEnum roundingDirection, bool allowReverse)
        {
            // An empty list is rejected with the same exception as a null one, so curves[0] below
            // always exists.
            if (curves == null || curves.Count == 0)
            {
                throw new ArgumentNullException("curves");
            }

            if (upVectors == null)
            {
                throw new ArgumentNullException("upVectors");
            }

            // Up vectors come in pairs, so three curves need six vectors; curve i uses entries 2i
            // and 2i+1.
            if (upVectors.Count != curves.Count * 2)
            {
                throw new ArgumentException("must have two up vectors for each curve");
            }

            this.m_StripCurves = new List<StripCurve>();
            // Only the first curve is passed through Clone here; later curves are wrapped as
            // given.
            this.m_StripCurves.Add(new StripCurve(curves[0].Clone(), upVectors[0], upVectors[1]));
            var prevCurve = this.m_StripCurves[0];

            // DistanceToSqu is compared against the squared tolerance, so a tolerance of 0.01
            // becomes 0.0001.
            double sqTol = connectionTolerance * connectionTolerance;

            var first = true;
            for (int i = 1; i < curves.Count; ++i)
            {
                // For i = 2 this takes up vectors 4 and 5 as the start and end up vectors of the
                // third curve.
                var current = new StripCurve(curves[i], upVectors[i * 2], upVectors[(i * 2) + 1]);

                var connected = false;
                // The normal case: the previous curve's end lies within tolerance of this curve's
                // start.
                if (prevCurve.Curve.EndPoint.DistanceToSqu(curves[i].StartPoint) <= sqTol)
                {
                    // curves are incrementally going in same direction
                    connected = true;
                    this.m_StripCurves.Add(current);
                }
                else if (allowReverse)
                {
                    // maybe just need to switch this curve around...
                    if (prevCurve.Curve.EndPoint.DistanceToSqu(curves[i].EndPoint) <= sqTol)
                    {
                        // yup, reversing will work
                        connected = true;
                        // The current curve ends where the previous one ends, so flipping it makes
                        // its start meet the chain.
                        current.Reverse();
                        this.m_StripCurves.Add(current);
                    }
                    else if (first)
                    {
                        // alternatively, maybe our first curve is the problem?
                        // try reversing that one...
                        first = false;
                        // The list holds only the first curve at this point, so removing and
                        // re-adding it leaves its position unchanged.
                        this.m_StripCurves.Remove(prevCurve);
                        prevCurve.Reverse();
                        this.m_StripCurves.Add(prevCurve);

                        // redo the first iteration
                        i -= 1;
                        // After the decrement the loop's ++i lands on the same index again, so
                        // curve i is retried against the reversed first curve; first is already
                        // false, so this retry happens at most once.
                        continue;
                    }
                }

                // Reached when neither orientation joins, or when reversal is not allowed or the
                // first-curve retry was already used.
                if (!connected)
                {
                    // whoops, that failed
                    throw new ArgumentException("given curves don't form a connected strip");
                }

                // Once any later curve has joined, the first curve is fixed and may no longer be
                // reversed.
                first = false;
                prevCurve = current;
            }

            // These values must be set before AddRoundingArcs, which reads all three.
            this.RoundingRadius = roundingRadius;
            this.RoundingDirection = roundingDirection;
            // Taking the absolute value lets the tolerance act as a symmetric band around a
            // straight joint.
            this.AngleTolerance = Math.Abs(angleTolerance);

            // Rounding can split curves and insert arcs, so Curves is filled only after it
            // finishes and may hold more entries than the input.
            this.AddRoundingArcs();

            this.Curves = new List<ICurve<Vector3D>>();
            foreach (var curve in this.m_StripCurves)
            {
                this.Curves.Add(curve.Curve);
            }
        }

        /// <summary>
        /// Gets the strip curves, in order.
        /// </summary>
        public List<ICurve<Vector3D>> Curves { get; private set; }

        /// <summary>
        /// Gets the rounding radius.
        /// </summary>
        /// <value>The rounding radius.</value>
        public double RoundingRadius { get; private set; }

        /// <summary>
        /// Gets the rounding direction.
        /// </summary>
        /// <value>The rounding direction.</value>
        public RoundingDirectionEnum RoundingDirection { get; private set; }

        /// <summary>
        /// Gets the angle tolerance.
        /// </summary>
        /// <value>The angle tolerance.</value>
        public double AngleTolerance { get; private set; }

        /// <summary>
        /// Returns without change when rounding is disabled or the radius is below 1e-05. Otherwise
        /// it walks each joint between neighbours, computes the signed turn angle, and tries to
        /// round joints that turn past AngleTolerance in an enabled direction. A successful
        /// rounding changes the list, so the scan restarts from the first joint; it ends once a
        /// full pass adds nothing.
        /// </summary>
        private void AddRoundingArcs()
        {
            if (this.RoundingDirection == RoundingDirectionEnum.None)
            {
                return;
            }

            if (this.RoundingRadius < 1e-05)
            {
                return;
            }

            // Every strip in the chain gets a key here; BuildApproximation indexes this dictionary
            // directly and relies on that.
            this.m_ApproxDict = new Dictionary<StripCurve, LinearCurveApproximation<Vector3D>>();
            foreach (var curve in this.m_StripCurves)
            {
                this.m_ApproxDict.Add(curve, null);
            }

            // The flag named clockwise gates negative angles and is set for CounterClockwise or
            // Both; counterClockwise gates positive angles and is set for Clockwise or Both.
            var clockwise = this.RoundingDirection == RoundingDirectionEnum.CounterClockwise || this.RoundingDirection == RoundingDirectionEnum.Both;
            var counterClockwise = this.RoundingDirection == RoundingDirectionEnum.Clockwise || this.RoundingDirection == RoundingDirectionEnum.Both;

            for (int i = 1; i < this.m_StripCurves.Count; ++i)
            {
                // find angle between curves

                var tan = this.m_StripCurves[i - 1].Curve.EvaluateFirstDerivative(this.m_StripCurves[i - 1].Curve.EndParam);
                // Both tangents are normalized so the triple product below depends only on
                // direction.
                tan.Normalize();

                var nextTan = this.m_StripCurves[i].Curve.EvaluateFirstDerivative(this.m_StripCurves[i].Curve.StartParam);
                nextTan.Normalize();

                // The joint's up vector is the midpoint of the two neighbouring up vectors; it is
                // not normalized.
                var up = Vector3D.Lerp(this.m_StripCurves[i - 1].EndUpVector, this.m_StripCurves[i].StartUpVector, 0.5);

                // The sign of (up × tan) · nextTan tells left from right. For tan (1,0,0), nextTan
                // (0,1,0) and up (0,0,1), up × tan is (0,1,0), the product is 1 and angle is π/2.
                // Math.Asin yields NaN outside [-1, 1], and NaN fails both comparisons, so that
                // joint is left unrounded.
                var angle = Math.Asin(up.Cross(tan).DotProduct(nextTan));

                // if |angle| is less than AngleTolerance, we're straight in this direction
                if ((clockwise && angle < -this.AngleTolerance) || (counterClockwise && angle > this.AngleTolerance))
                {
                    // we actually need the rounding arc
                    if (this.TryAddRoundingArc(i))
                    {
                        // recheck all the others
                        i = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Tries pairs of curves around the corner, starting with the two that meet at it and
        /// widening outward: the left index walks back from cornerIndex - 1 and, for each, the
        /// right index walks forward from cornerIndex. On the first pair that yields an arc, curves
        /// maxDist through j are replaced by the kept part of A, the arc, and the kept part of B.
        /// Returns false when no pair works.
        /// </summary>
        private bool TryAddRoundingArc(int cornerIndex)
        {
            // we're going to iterate through the chain of curves, both ways, in turn
            // this is an attempt to be as within-bounds as possible
            // something farther down the line, like a line attached to an arc, may work,
            // but clip so close to the corner that it looks like the arc isn't there
            for (int maxDist = cornerIndex - 1; maxDist >= 0; --maxDist)
            {
                // aStrip and bStrip keep the original strips so their parameter ranges and up
                // vectors are still available after RemoveRange.
                var aStrip = this.m_StripCurves[maxDist];
                for (int j = cornerIndex; j < this.m_StripCurves.Count; ++j)
                {
                    var bStrip = this.m_StripCurves[j];

                    // make the rounding arc
                    if (this.BuildRoundingArc(this.m_StripCurves[maxDist], this.m_StripCurves[j], out double aParam, out double bParam, out CircularArc3D arc))
                    {
                        // Cache entries of every strip about to be replaced are dropped, keeping
                        // the dictionary keyed to the live chain.
                        for (int temp = maxDist; temp <= j; ++temp)
                        {
                            this.m_ApproxDict.Remove(this.m_StripCurves[temp]);
                        }

                        // These defaults are used as the arc's end up vectors when the matching
                        // split piece is null.
                        var bUp = this.m_StripCurves[j].EndUpVector;
                        var aUp = this.m_StripCurves[maxDist].EndUpVector;

                        // get curves
                        this.m_StripCurves[maxDist].Curve.Split(aParam, out ICurve<Vector3D> left, out ICurve<Vector3D> temp0);
                        this.m_StripCurves[j].Curve.Split(bParam, out ICurve<Vector3D> temp1, out ICurve<Vector3D> right);
                        this.m_StripCurves.RemoveRange(maxDist, j - maxDist + 1);

                        // re-insert in proper order
                        StripCurve elem;
                        if (right != null)
                        {
                            // The split parameter is turned into a fraction of B's range to
                            // interpolate its up vector; for a range 0 to 10 and bParam 7.5, p is
                            // 0.75.
                            var p = (bParam - bStrip.Curve.StartParam) / (bStrip.Curve.EndParam - bStrip.Curve.StartParam);
                            bUp = Vector3D.Lerp(bStrip.StartUpVector, bStrip.EndUpVector, p);

                            elem = new StripCurve(right, bUp, bStrip.EndUpVector);
                            this.m_StripCurves.Insert(maxDist, elem);

                            this.m_ApproxDict.Add(elem, null);
                        }
                        
                        // Inserting left at the same index as right puts it in front, giving left,
                        // right before the arc goes between them.
                        if (left != null)
                        {
                            var p = (aParam - aStrip.Curve.StartParam) / (aStrip.Curve.EndParam - aStrip.Curve.StartParam);
                            aUp = Vector3D.Lerp(aStrip.StartUpVector, aStrip.EndUpVector, p);

                            elem = new StripCurve(left, aStrip.StartUpVector, aUp);
                            this.m_StripCurves.Insert(maxDist, elem);

                            this.m_ApproxDict.Add(elem, null);
                        }

                        // The arc's up vectors match the cut ends of A and B, so up vectors stay
                        // continuous across the inserted arc.
                        elem = new StripCurve(arc, aUp, bUp);
                        this.m_StripCurves.Insert(maxDist + 1, elem);

                        this.m_ApproxDict.Add(elem, null);

                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Handles a pair by swapping it: both curves are cloned and reversed, and the reversed B
        /// is passed as the first curve. The parameters returned for the reversed clones are
        /// swapped back and mapped through GetReverseParam, and the arc is reversed so it runs from
        /// A to B.
        /// </summary>
        private bool FlippedBuildRoundingArc<TA, TB>(TA curveA, TB curveB, Vector3D upVector, out double aParam, out double bParam, out CircularArc3D arc)
            where TA : ICurve<Vector3D>
            where TB : ICurve<Vector3D>
        {
            // we need to build a proper chain of curves for this to work, so reverse both
            var aRev = (TA)curveA.Clone();
            aRev.Reverse();
            var bRev = (TB)curveB.Clone();
            bRev.Reverse();

            // TA and TB resolve only to ICurve here, so this call goes through the runtime-type
            // dispatcher rather than a typed overload.
            if (this.BuildRoundingArc(bRev, aRev, upVector, out aParam, out bParam, out arc))
            {
                // flip results of params back
                var tempA = aParam;
                var tempB = bParam;

                // map the parameters back onto the original orientation
                aParam = (aRev as ICurve<Vector3D>).GetReverseParam(tempB);
                bParam = (bRev as ICurve<Vector3D>).GetReverseParam(tempA);

                // flip arc back again
                arc.Reverse();

                return true;
            }

            return false;
        }

        /// <summary>
        /// Builds the arc for two strips using the midpoint of A's end up vector and B's start up
        /// vector.
        /// </summary>
        private bool BuildRoundingArc(StripCurve curveA, StripCurve curveB, out double aParam, out double bParam, out CircularArc3D arc)
        {
            // get middle of two upVectors, like a z that's normal to the entire region
            var midUp = Vector3D.Lerp(curveA.EndUpVector, curveB.StartUpVector, 0.5);
            return this.BuildRoundingArc(curveA.Curve, curveB.Curve, midUp, out aParam, out bParam, out arc);
        }

        private bool BuildRoundingArc(ICurve<Vector3D> curveA, ICurve<Vector3D> curveB, Vector3D upVector, out double aParam, out double bParam, out CircularArc3D arc)
        {
            // Dispatch is on the runtime type, including subclasses; any other curve type is
            // replaced by a linear approximation before the second curve is examined.
            var aType = curveA.GetType();
            if (aType == LineType || aType.IsSubclassOf(LineType))
            {
                return this.BuildRoundingArc((Line<Vector3D>)curveA, curveB, upVector, out aParam, out bParam, out arc);
            }

            if (aType == ArcType || aType.IsSubclassOf(ArcType))
            {
                return this.BuildRoundingArc((CircularArc3D)curveA, curveB, upVector, out aParam, out bParam, out arc);
            }

            return this.BuildRoundingArc(this.BuildApproximation(curveA), curveB, upVector, out aParam, out bParam, out arc);
        }

        private bool BuildRoundingArc(Line<Vector3D> lineA, ICurve<Vector3D> curveB, Vector3D upVector, out double aParam, out double bParam, out CircularArc3D arc)
        {
            var bType = curveB.GetType();
            if (bType == LineType || bType.IsSubclassOf(LineType))
            {
                return this.BuildRoundingArc(lineA, (Line<Vector3D>)curveB, upVector, out aParam, out bParam, out arc);
            }

            if (bType == ArcType || bType.IsSubclassOf(ArcType))
            {
                return this.BuildRoundingArc(lineA, (CircularArc3D)curveB, upVector, out aParam, out bParam, out arc);
            }

            return this.BuildRoundingArc(lineA, this.BuildApproximation(curveB), upVector, out aParam, out bParam, out arc);
        }

        private bool BuildRoundingArc(CircularArc3D arcA, ICurve<Vector3D> curveB, Vector3D upVector, out double aParam, out double bParam, out CircularArc3D arc)
        {
            var bType = curveB.GetType();
            if (bType == LineType || bType.IsSubclassOf(LineType))
            {
                return this.BuildRoundingArc(arcA, (Line<Vector3D>)curveB, upVector, out aParam, out bParam, out arc);
            }

            if (bType == ArcType || bType.IsSubclassOf(ArcType))
            {
                return this.BuildRoundingArc(arcA, (CircularArc3D)curveB, upVector, out aParam, out bParam, out arc);
            }

            return this.BuildRoundingArc(arcA, this.BuildApproximation(curveB), upVector, out aParam, out bParam, out arc);
        }

        private bool BuildRoundingArc(LinearCurveApproximation<Vector3D> approxA, ICurve<Vector3D> curveB, Vector3D upVector, out double aParam, out double bParam, out CircularArc3D arc)
        {
            var bType = curveB.GetType();
            if (bType == LineType || bType.IsSubclassOf(LineType))
            {
                return this.BuildRoundingArc(approxA, (Line<Vector3D>)curveB, upVector, out aParam, out bParam, out arc);
            }

            if (bType == ArcType || bType.IsSubclassOf(ArcType))
            {
                return this.BuildRoundingArc(approxA, (CircularArc3D)curveB, upVector, out aParam, out bParam, out arc);
            }
            return this.BuildRoundingArc(approxA, this.BuildApproximation(curveB), upVector, out aParam, out bParam, out arc);
        }

        /// <summary>
        /// Only this overload constructs an arc. Projecting the arc's center, taken into global
        /// coordinates through its frame, onto each line gives the foot of the perpendicular on
        /// that line, which is where the line is split.
        /// </summary>
        private bool BuildRoundingArc(Line<Vector3D> lineA, Line<Vector3D> lineB, Vector3D upVector, out double aParam, out double bParam, out CircularArc3D arc)
        {
            aParam = 0;
            bParam = 0;
            arc = CircularArc3DConstruction.ConstructThroughTwoLines(lineA, lineB, this.RoundingRadius);

            if (arc != null)
            {
                var center = arc.Frame.ToGlobalPoint(arc.ArcGeometry.Center);

                aParam = lineA.ProjectionParam(center);
                bParam = lineB.ProjectionParam(center);

                return true;
            }

            return false;
        }

        private bool BuildRoundingArc(Line<Vector3D> lineA, CircularArc3D arcB, Vector3D upVector, out double aParam, out double bParam, out CircularArc3D arc)
        {
            return this.FlippedBuildRoundingArc<Line<Vector3D>, CircularArc3D>(lineA, arcB, upVector, out aParam, out bParam, out arc);
        }

        /// <summary>
        /// Always fails, so TryAddRoundingArc moves on to the next pair of curves.
        /// </summary>
        private bool BuildRoundingArc(Line<Vector3D> lineA, LinearCurveApproximation<Vector3D> approxB, Vector3D upVector, out double aParam, out double bParam, out CircularArc3D arc)
        {
            // arc line intersection tends to produce garbage arcs for approximations
            // so just don't bother
            aParam = 0;
            bParam = 0;
            arc = null;
            return false;
        }

        /// <summary>
        /// This and the following overloads always return false, so these type pairs never produce
        /// a rounding arc.
        /// </summary>
        private bool BuildRoundingArc(CircularArc3D arcA, Line<Vector3D> lineB, Vector3D upVector, out double aParam, out double bParam, out CircularArc3D arc)
        {
            aParam = 0;
            bParam = 0;
            arc = null;
            return false;
        }

        private bool BuildRoundingArc(CircularArc3D arcA, CircularArc3D arcB, Vector3D upVector, out double aParam, out double bParam, out CircularArc3D arc)
        {
            aParam = 0;
            bParam = 0;
            arc = null;
            return false;
        }

        private bool BuildRoundingArc(CircularArc3D arcA, LinearCurveApproximation<Vector3D> approxB, Vector3D upVector, out double aParam, out double bParam, out CircularArc3D arc)
        {
            aParam = 0;
            bParam = 0;
            arc = null;
            return false;
        }

        private bool BuildRoundingArc(LinearCurveApproximation<Vector3D> approxA, Line<Vector3D> lineB, Vector3D upVector, out double aParam, out double bParam, out CircularArc3D arc)
        {
            aParam = 0;
            bParam = 0;
            arc = null;
            return false;
        }

        private bool BuildRoundingArc(LinearCurveApproximation<Vector3D> approxA, CircularArc3D arcB, Vector3D upVector, out double aParam, out double bParam, out CircularArc3D arc)
        {
            aParam = 0;
            bParam = 0;
            arc = null;
            return false;
        }

        private bool BuildRoundingArc(LinearCurveApproximation<Vector3D> approxA, LinearCurveApproximation<Vector3D> approxB, Vector3D upVector, out double aParam, out double bParam, out CircularArc3D arc)
        {
            aParam = 0;
            bParam = 0;
            arc = null;
            return false;
        }

        /// <summary>
        /// Finds the strip whose curve is this exact instance and caches its approximation with a
        /// fixed error distance of 0.1. A curve not in the chain, such as a reversed clone, gets a
        /// fresh uncached approximation on every call.
        /// </summary>
        private LinearCurveApproximation<Vector3D> BuildApproximation(ICurve<Vector3D> curve)
        {
            var errorDist = 0.1;

            StripCurve strip = null;
            foreach (var s in this.m_StripCurves)
            {
                if (s.Curve == curve)
                {
                    strip = s;
                    break;
                }
            }

            if (strip == null)
            {
                return new LinearCurveApproximation<Vector3D>(curve, errorDist);
            }

            // The indexer throws if the strip has no key, which holds as long as every strip added
            // to the chain is also added to the dictionary.
            var approx = this.m_ApproxDict[strip];
            if (approx != null)
            {
                return approx;
            }

            approx = new LinearCurveApproximation<Vector3D>(curve, errorDist);
            this.m_ApproxDict[strip] = approx;

            return approx;
        }

        /// <summary>
        /// Created only when rounding runs, and kept in step with m_StripCurves by
        /// TryAddRoundingArc.
        /// </summary>
        private Dictionary<StripCurve, LinearCurveApproximation<Vector3D>> m_ApproxDict;

        /// <summary>
        /// Working chain in order; each entry's end meets the next entry's start.
        /// </summary>
        private List<StripCurve> m_StripCurves;

        /// <summary>
        /// Cached type objects used by the BuildRoundingArc overloads to compare runtime curve
        /// types.
        /// </summary>
        private static Type LineType = typeof(Line<Vector3D>);
        private static Type ArcType = typeof(CircularArc3D);
    }
}
