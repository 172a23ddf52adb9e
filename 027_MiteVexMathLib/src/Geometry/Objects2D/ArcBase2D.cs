/*
 * Holds the shared state and parameter logic of a 2D circular arc whose curve parameter is the
 * angle itself, in radians, so MinParam, MaxParam, StartParam and EndParam are all angles. The
 * constructor stores the center, the start and end angles and the direction, and derives
 * RotationSign and SweepAngleRad through BaseUtil. Angle and parameter conversion, the containment
 * test, tangents and reversal all build on those fields. Evaluation, splitting, bounds, lengths,
 * clipping and every transform except translation are left to subclasses. Intersections are handed
 * to CurveIntersection with this arc as the first curve.
 */
using MiteVex.MathLib.Geometry.Intersection;
using MiteVex.MathLib.Geometry.Objects;
using System;
using System.Collections.Generic;
namespace MiteVex.MathLib.Geometry.Objects2D {
    /// <summary>
    /// Arc in 2D space.
    /// Starts at StartAngle and goes to EndAngle. The direction that the Angle goes to is 
    /// counter clockwise. Even if this->EndAngle is less that the StartAngle.
    /// I.e. param 0.5 on an arc starting at 90 deg and ending at 0 or possibly 360 deg
    /// goes 0->90->180->270->0,
    /// While param 0.5 on an arc starting at 270 deg and ending at 0 or 360 deg
    /// goes 0->270->180->90->0
    /// </summary>
    public abstract class ArcBase2D : ICurve<Vector2D> {

        public abstract AABB<Vector2D> Bounds { get; }

        public abstract bool Split(double param, out ICurve<Vector2D> a, out ICurve<Vector2D> b);

        public abstract Vector2D EvaluateCurve(double param);

        public abstract Vector2D EvaluateFirstDerivative(double param);

        public abstract Vector2D EvaluateSecondDerivative(double param);

        public abstract Vector2D[] GetCharacteristicPoints();

        public abstract List<double> GetParamsAtPoint(Vector2D point, double maxDistance);

        public abstract List<double> GetParamsAtPoint(Vector2D point, double maxDistance, double minParam, double maxParam);

        public abstract double GetLengthAtParam(double t);

        public abstract double GetParamAtLength(double l);

        public abstract bool IsLinear(double tolerance);

        public abstract bool ClipTo(AABB<Vector2D> box);

        public abstract ICurve<Vector2D> Clone();


        public abstract void Scale(Vector2D scaleFactorVector);

        public abstract void Rotate(Vector2D rotAxisStart, Vector2D rotAxisDir, double angleRad);

        protected ArcBase2D(Vector2D center, double startAngleRad, double endAngleRad, RotationDirection dir) {
            Center = new Vector2D(center);
            StartAngleRad = startAngleRad;
            EndAngleRad = endAngleRad;
            // Pulls EndAngleRad back to within one full turn of StartAngleRad in either direction;
            // for example start 0 and end 5π becomes end π after two subtractions.
            while (EndAngleRad - StartAngleRad > Constants.TWO_PI) {
                EndAngleRad -= Constants.TWO_PI;
            }
            while (StartAngleRad - EndAngleRad > Constants.TWO_PI) {
                EndAngleRad += Constants.TWO_PI;
            }
            Direction = dir;
            // RotationSign turns the unsigned SweepAngleRad into a signed step from StartAngleRad,
            // as used by EndParam, ContainsAngleRad and the MinParam and MaxParam getters.
            RotationSign = BaseUtil.RotationSign(dir);
            SweepAngleRad = BaseUtil.ComputeSweepAngle(startAngleRad, endAngleRad, dir);
        }

        public Vector2D Center { get; protected set; }
        public double StartAngleRad { get; protected set; }
        public double EndAngleRad { get; protected set; }
        public double SweepAngleRad { get; protected set; }
        public RotationDirection Direction { get; protected set; }
        public int RotationSign { get; protected set; }

        public double StartAngleDeg {
            get { return StartAngleRad * Constants.RAD_TO_DEG_FACTOR; }
        }

        public double EndAngleDeg {
            get { return EndAngleRad * Constants.RAD_TO_DEG_FACTOR; }
        }

        public double SweepAngleDeg {
            get { return SweepAngleRad * Constants.RAD_TO_DEG_FACTOR; }
        }


        /// <param name="angleRad">angle to query in Rad</param>
        public bool ContainsAngleRad(double angleRad) {
            // The arc spans StartAngleRad to StartAngleRad plus the signed sweep, and ordering the
            // two ends lets one interval test serve both directions. The query is shifted by whole
            // turns into that interval. For example, start 350° with a 20° counter-clockwise sweep
            // gives [350°, 370°], and a query of 5° becomes 365°, which is inside. A query that
            // still lies past the upper bound after shifting ends up below the lower bound and
            // returns false.
            var angle1 = StartAngleRad;
            var angle2 = StartAngleRad + RotationSign * SweepAngleRad;

            var minAngle = Math.Min(angle1, angle2);
            var maxAngle = Math.Max(angle1, angle2);

            // normalize/modulo it.
            while (angleRad < minAngle) {
                angleRad += Constants.TWO_PI;
            }

            while (angleRad > maxAngle) {
                angleRad -= Constants.TWO_PI;
            }

            return angleRad >= minAngle && angleRad <= maxAngle;
        }

        /// <summary>
        /// Computes the angle at the given parameter.
        /// </summary>
        /// <returns>Double.NaN if the param is outside the MinParam - MaxParam Interval, else the angle at param</returns>
        public double ParamToAngle(double param) {
            // Parameters are angles, so the only work is the range check and passing the value
            // itself to BaseUtil.NormalizeAngle.
            if (param < this.MinParam || param > this.MaxParam) {
                return Double.NaN;
            }
            return BaseUtil.NormalizeAngle(param);
        }

        /// <summary>
        /// Computes the parameter at the given angle
        /// </summary>
        /// <returns>Double.NaN if the angle is outside the StartAngle - EndAngle Interval, else the parameter at t</returns>
        public double AngleToParam(double angle) {
            // For a counter-clockwise arc the angle is raised by full turns until it is at or past
            // the start; for a clockwise arc it is lowered until it is at or before the start. The
            // difference to the start then measures travel along the arc.
            while (Direction == RotationDirection.CounterClockwise && angle < this.StartAngleRad) {
                angle += Constants.TWO_PI;
            }
            while (Direction == RotationDirection.Clockwise && angle > this.StartAngleRad) {
                angle -= Constants.TWO_PI;
            }
            // A slack of 0.0001 rad past the sweep is accepted, and the result is clamped into
            // MinParam..MaxParam. Example: start 3π/2, sweep π/2, counter-clockwise. Angle 0
            // becomes 2π, the difference is π/2, and 2π is returned. Angle 0.1 becomes about
            // 6.383, the difference of about 1.671 exceeds the sweep, and NaN is returned.
            if (Math.Abs(angle - StartAngleRad) > SweepAngleRad + 0.0001) {
                return Double.NaN;
            } else {
                return Math.Min(this.MaxParam, Math.Max(angle, this.MinParam));
            }
        }

        #region ICurve<Vector2D> Members

        /// <summary>
        /// For a clockwise arc the parameter decreases from StartAngleRad, so the range is [start −
        /// sweep, start]. For example, start π with sweep π/2 gives MinParam π/2 and MaxParam π,
        /// and EndParam is also π/2.
        /// </summary>
        public double MinParam {
            get {
                if (RotationSign < 0) {
                    return StartAngleRad - SweepAngleRad;
                }
                return StartAngleRad;
            }
        }

        public double MaxParam {
            get {
                if (RotationSign > 0) {
                    return StartAngleRad + SweepAngleRad;
                }
                return StartAngleRad;
            }
        }

        public double StartParam {
            get {
                return StartAngleRad;
            }
        }

        public double EndParam {
            get {
                return StartAngleRad + RotationSign * SweepAngleRad;
            }
        }

        public Vector2D this[double param] {
            get { return EvaluateCurve(param); }
        }

        public Vector2D StartPoint {
            get { return this[StartParam]; }
        }

        public Vector2D EndPoint {
            get { return this[EndParam]; }
        }

        public Vector2D GetTangent(double param) {
            var t = EvaluateFirstDerivative(param);
            // The first derivative follows increasing parameter, so it is flipped when EndParam is
            // below StartParam. This makes the tangent face the direction of travel from
            // StartPoint toward EndPoint.
            if (EndParam < StartParam) {
                t.Scale(-1.0);
            }
            t.Normalize();
            return t;
        }

        public void Reverse() {
            // Swapping the end angles while flipping Direction and RotationSign covers the same
            // angular span in the other direction, so SweepAngleRad is left as it is. StartParam
            // moves to the old end angle.
            var newEnd = this.StartAngleRad;
            this.StartAngleRad = this.EndAngleRad;
            this.EndAngleRad = newEnd;
            if (this.Direction == RotationDirection.Clockwise) {
                this.Direction = RotationDirection.CounterClockwise;
            } else {
                this.Direction = RotationDirection.Clockwise;
            }
            this.RotationSign = -this.RotationSign;
        }

        /// <summary>
        /// because this curve does not change direction via reversal, return param
        /// </summary>
        public double GetReverseParam(double param) {
            return param;
        }

        public CurveIntersectionResult<Vector2D> Intersect(ICurve<Vector2D> other, double tolerance) {
            var res = new CurveIntersection<Vector2D>(this, other, tolerance);
            return res.Result;
        }
        #endregion

        #region IElement<Vector2D> Members

        public int Dimension {
            get { return 2; }
        }

        public void Translate(Vector2D translationVector) {
            // Only the center moves; angles and sweep do not depend on position.
            this.Center.Add(translationVector);
        }
        #endregion


    }
}
