/*
 * Represents a circular arc given by a center, a radius, start and end angles, and a rotation
 * direction, on top of the angle-to-parameter mapping of ArcBase2D. Evaluation, derivatives and
 * length queries turn parameters into angles through ParamToAngle and AngleToParam. Out-of-range
 * parameters give null from the evaluators and exceptions from the length methods. Bounds are
 * computed lazily and cached in m_Bounds. Scale and Rotate clear that cache so the next read
 * rebuilds it. Mirroring in Scale flips both the angles and the direction so the arc traces the
 * same points after the transform.
 */
using System;
using System.Collections.Generic;
using MiteVex.MathLib.Geometry.Intersection;
using MiteVex.MathLib.Geometry.Objects;

namespace MiteVex.MathLib.Geometry.Objects2D
{
    /// <summary>
    /// Represents a part of a circle.
    /// </summary>
    public class CircularArc2D : ArcBase2D
    {
        /// <summary>
        /// Stays null until Bounds is read. Scale and Rotate reset it because they change the
        /// geometry.
        /// </summary>
        private AABB<Vector2D> m_Bounds;

        #region Constructors

        public CircularArc2D(Vector2D center, double radius, double startAngleRad,
            double endAngleRad, RotationDirection dir) :
            base(center, startAngleRad, endAngleRad, dir)
        {
            Radius = radius;
            m_Bounds = null;
        }
        #endregion

        #region Properties
        public double Radius { get; protected set; }

        public override AABB<Vector2D> Bounds
        {
            get
            {
                if (m_Bounds == null)
                {
                    // The box starts from the end points and is widened to the full radius on each
                    // side whose extreme angle lies inside the swept range.
                    Vector2D start = StartPoint, end = EndPoint;

                    // angleEnd is the end angle reached by sweeping from the start in the rotation
                    // direction. It can be below StartAngleRad for clockwise arcs, hence the
                    // min/max that follows.
                    double angleEnd = StartAngleRad + (RotationSign * SweepAngleRad);
                    double angleMin = Math.Min(StartAngleRad, angleEnd);
                    double angleMax = Math.Max(StartAngleRad, angleEnd);

                    // Both limits are shifted by whole turns until angleMin lies in [0, 2π].
                    // angleMax can then reach beyond 2π, which is why each extreme is also tested
                    // one turn later.
                    while (angleMin > Constants.TWO_PI)
                    {
                        angleMin -= Constants.TWO_PI;
                        angleMax -= Constants.TWO_PI;
                    }

                    while (angleMin < 0.0)
                    {
                        angleMin += Constants.TWO_PI;
                        angleMax += Constants.TWO_PI;
                    }

                    double xmin, xmax;
                    // Leftmost point at π or 3π. Example: start 3π/2 with a counterclockwise sweep
                    // of π gives the range [3π/2, 5π/2]; that range contains 2π, 5π/2 and 3π/2, so
                    // xmax, ymax and ymin take the radius, while xmin comes from the end points.
                    if ((Constants.PI >= angleMin && Constants.PI <= angleMax)
                        || (Constants.PI * 3 >= angleMin && Constants.PI * 3 <= angleMax))
                    {
                        xmin = Center.X - Radius;
                    }
                    else
                    {
                        xmin = Math.Min(start.X, end.X);
                    }

                    // Rightmost point at 2π or 4π. Angle 0 is not tested because a range starting
                    // at 0 already has its start point at the rightmost position.
                    if ((Constants.TWO_PI >= angleMin && Constants.TWO_PI <= angleMax)
                        || (4 * Constants.PI >= angleMin && 4 * Constants.PI <= angleMax))
                    {
                        xmax = Center.X + Radius;
                    }
                    else
                    {
                        xmax = Math.Max(start.X, end.X);
                    }

                    double ymin, ymax;
                    // Topmost point at π/2 or 5π/2.
                    if ((Constants.PI * 0.5 >= angleMin && Constants.PI * 0.5 <= angleMax)
                        || (Constants.PI * 2.5 >= angleMin && Constants.PI * 2.5 <= angleMax))
                    {
                        ymax = Center.Y + Radius;
                    }
                    else
                    {
                        ymax = Math.Max(start.Y, end.Y);
                    }

                    // Bottommost point at 3π/2 or 7π/2.
                    if ((Constants.PI * 1.5 >= angleMin && Constants.PI * 1.5 <= angleMax)
                      || (Constants.PI * 3.5 >= angleMin && Constants.PI * 3.5 <= angleMax))
                    {
                        ymin = Center.Y - Radius;
                    }
                    else
                    {
                        ymin = Math.Min(start.Y, end.Y);
                    }


                    m_Bounds = new AABB<Vector2D>(new Vector2D(xmin, ymin), new Vector2D(xmax, ymax));
                }
                return m_Bounds;
            }
        }
        #endregion

        #region ICurve

        public override bool Split(double param, out ICurve<Vector2D> a, out ICurve<Vector2D> b)
        {
            // Both outputs are nulled first, so a false return leaves them defined.
            a = null; b = null;

            // Splits within 1e-7 of either end are refused, because they would produce a
            // degenerate piece.
            if (param < (MinParam + 1e-7) || param > (MaxParam - 1e-7))
            {
                return false;
            }

            // The parameter is used directly as the dividing angle. Both halves keep the original
            // center, radius and direction.
            double angleDivs = param;

            a = new CircularArc2D(Center, Radius, StartAngleRad, angleDivs, Direction);
            b = new CircularArc2D(Center, Radius, angleDivs, EndAngleRad, Direction);

            return true;
        }

        public override Vector2D EvaluateCurve(double param)
        {
            // Returns null instead of throwing, so callers must check for null.
            if (param < MinParam || param > MaxParam)
            {
                return null;
            }

            double angle = ParamToAngle(param);
            return new Vector2D(Center.X + (Math.Cos(angle) * Radius), Center.Y + (Math.Sin(angle) * Radius));
        }        

        public override Vector2D EvaluateFirstDerivative(double param)
        {
            if (param < MinParam || param > MaxParam)
            {
                return null;
            }

            double angle = ParamToAngle(param);

            Vector2D result = new Vector2D(-Math.Sin(angle), Math.Cos(angle));
            // Multiplying by RotationSign reverses the tangent for clockwise arcs, so the
            // derivative follows increasing parameter.
            result.Scale(Radius * RotationSign);
            return result;
        }
        
        public override Vector2D EvaluateSecondDerivative(double param)
        {
            if (param < MinParam || param > MaxParam)
            {
                return null;
            }

            double angle = ParamToAngle(param);

            // The second derivative points toward the center with length Radius. It needs no sign,
            // since reversing direction reverses it twice.
            Vector2D result = new Vector2D(-Math.Cos(angle), -Math.Sin(angle));
            result.Scale(Radius);
            return result;
        }      

        public override Vector2D[] GetCharacteristicPoints()
        {
            // The params from MinParam to MaxParam are divided in three equal parts.
            double thirdParam = (MaxParam - MinParam) / 3.0;
            // Includes both end points, so each arc gives four samples.
            return new Vector2D[] {
                this[MinParam],
                this[MinParam + thirdParam],
                this[MinParam + thirdParam * 2.0],
                this[MaxParam] };
        }

        public override List<double> GetParamsAtPoint(Vector2D point, double maxDistance)
        {
            return GetParamsAtPoint(point, maxDistance, MinParam, MaxParam);
        }

        public override List<double> GetParamsAtPoint(Vector2D point, double maxDistance, double minParam, double maxParam)
        {
            List<double> intersections = new List<double>();

            double tmp = minParam;
            // Swaps a reversed range and clamps it to the arc. For example, with MinParam 0 and
            // MaxParam 4, the inputs 5 and 2 become [2, 4].
            minParam = Math.Max(MinParam, Math.Min(minParam, maxParam));
            maxParam = Math.Min(MaxParam, Math.Max(tmp, maxParam));
            // start with the simplest computation
            Vector2D cpVector = Center.VectorTo(point);
            // The radial check is cheap, so it runs first: a point lying farther than maxDistance
            // from the circle's rim is rejected before any angle math is done.
            double distToCenter = cpVector.Length();

            // if the point is too far from the circle
            if (distToCenter < Radius - maxDistance || distToCenter > Radius + maxDistance)
            {
                return intersections;
            }

            // check for the angles
            double relAngle = cpVector.AngleToUnitX();
            // The direction from the center gives at most one candidate. A NaN from AngleToParam
            // is treated as no match.
            double param = AngleToParam(relAngle);
            if (!(double.IsNaN(param)) && param >= minParam && param <= maxParam)
            {
                intersections.Add(param);
            }

            return intersections;
        }

        public override double GetLengthAtParam(double t)
        {
            if (t < MinParam || t > MaxParam)
                throw new ArgumentOutOfRangeException();

            // Arc length is the angle difference times the radius. For example, R = 2 with a start
            // of 0 and an angle of π/2 at t gives π. Both branches return the same absolute value.
            double endAngle = ParamToAngle(t) * Radius;
            double startAngle = StartAngleRad * Radius;
            if (Direction == RotationDirection.CounterClockwise)
            {
                return Math.Abs(endAngle - startAngle);
            }
            else
            {
                return Math.Abs(startAngle - endAngle);
            }
        }

        public override double GetParamAtLength(double l)
        {
            // Length is converted to an angle by dividing by the radius, then stepped from the
            // start in the rotation direction. For example, R = 2 and l = π advance by π/2.
            double revolution = l / Radius;
            double param = this.AngleToParam(StartAngleRad + revolution * this.RotationSign);
            if (double.IsNaN(param) || param < MinParam || param > MaxParam)
                throw new ArgumentOutOfRangeException();

            return param;
        }

        public override bool IsLinear(double tolerance)
        {
            // Half the sagitta is compared with the tolerance. For example, a sweep of π/2 with R
            // = 10 gives (1 − 0.7071)·10·0.5 ≈ 1.46.
            return ((1 - Math.Cos(SweepAngleRad * 0.5)) * Radius * 0.5) <= tolerance;
        }

        /// <summary>
        /// Clipping is not supported for this curve type.
        /// </summary>
        public override bool ClipTo(AABB<Vector2D> box)
        {
            throw new NotSupportedException();
        }

        public override ICurve<Vector2D> Clone()
        {
            return new CircularArc2D(Center, Radius, StartAngleRad, EndAngleRad, Direction);
        }
        #endregion

        #region Transform
        public override void Scale(Vector2D scaleFactorVector)
        {
            Center[0] *= scaleFactorVector[0];
            Center[1] *= scaleFactorVector[1];
            // The radius follows only the x factor, so the shape stays a circle; the y factor only
            // moves the center.
            Radius *= Math.Abs(scaleFactorVector[0]);
            m_Bounds = null;

            // A negative x factor mirrors the arc about the vertical axis: each angle θ becomes π
            // − θ and the direction flips. For example, an arc from 0 to π/2 counterclockwise
            // becomes π to π/2 clockwise.
            if (scaleFactorVector[0] < 0)
            {
                this.StartAngleRad = Constants.PI - this.StartAngleRad;
                this.EndAngleRad = Constants.PI - this.EndAngleRad;
                Direction = Direction == RotationDirection.CounterClockwise ? RotationDirection.Clockwise : RotationDirection.CounterClockwise;
                this.RotationSign = -1 * this.RotationSign;
            }

            // A negative y factor mirrors about the horizontal axis (θ becomes 2π − θ). When both
            // factors are negative, the two flips cancel in direction and amount to a half-turn.
            if (scaleFactorVector[1] < 0)
            {
                this.StartAngleRad = Constants.TWO_PI - this.StartAngleRad;
                this.EndAngleRad = Constants.TWO_PI - this.EndAngleRad;
                Direction = Direction == RotationDirection.CounterClockwise ? RotationDirection.Clockwise : RotationDirection.CounterClockwise;
                this.RotationSign = -1 * this.RotationSign;
            }

            return;
        }

        public override void Rotate(Vector2D rotAxisStart, Vector2D rotAxisDir, double angleRad)
        {
            Center.RotateAsPoint(rotAxisStart, rotAxisDir, angleRad);
            m_Bounds = null;
            // Rotating the arc adds the same angle to both ends. The axis direction is only passed
            // on to RotateAsPoint.
            StartAngleRad += (angleRad);
            EndAngleRad += (angleRad);

            // Only the start angle is reduced by whole turns, and only from above 2π.
            while (StartAngleRad > Constants.TWO_PI)
            {
                StartAngleRad -= Constants.TWO_PI;
            }
        }
        #endregion
        
    }
}
