/*
 * Models a full circle as a counterclockwise circular arc whose angles run from 0 to 2π. It
 * overrides the arc's evaluation so the parameter is used directly as the angle in radians, with
 * no range check. Bounds are the square around the center. Splitting always succeeds and yields
 * two plain counterclockwise arcs rather than circles.
 */
using System;
using System.Collections.Generic;
using MiteVex.MathLib.Geometry.Intersection;
using MiteVex.MathLib.Geometry.Objects;

namespace MiteVex.MathLib.Geometry.Objects2D
{
    public class Circle2D : CircularArc2D
    {
        /// <summary>
        /// Holds this class's own cached box, separate from the base arc's cache; it is built on
        /// the first read of Bounds.
        /// </summary>
        private AABB<Vector2D> m_Bounds;

        public Circle2D(Vector2D center, double radius) :
            base(center, radius, 0.0, Constants.TWO_PI, RotationDirection.CounterClockwise) { }

        public override AABB<Vector2D> Bounds
        {
            get
            {
                if (m_Bounds == null)
                {
                    // The box is the square of side 2·Radius around Center, e.g. center (1,2) and
                    // radius 3 give corners (−2,−1) and (4,5).
                    m_Bounds = new AABB<Vector2D>(new Vector2D(Center.X - Radius, Center.Y - Radius),
                        new Vector2D(Center.X + Radius, Center.Y + Radius));
                }
                return m_Bounds;
            }
        }

        #region ICurve
        /// <summary>
        /// Splits a circle into two circular arcs
        /// </summary>
        public override bool Split(double param, out ICurve<Vector2D> a, out ICurve<Vector2D> b)
        {
            // p1 and p2 are moved by whole turns until p1 ≤ param ≤ p2; for param 1.0 the halves
            // are [0,1] and [1,2π], for param 7 they are [0,7] and [7,4π].
            double p1 = 0, p2 = 0;
            while (p1 > param)
                p1 -= Constants.TWO_PI;
            while (p2 < param)
                p2 += Constants.TWO_PI;

            a = new CircularArc2D(Center, Radius, p1, param, RotationDirection.CounterClockwise);
            b = new CircularArc2D(Center, Radius, param, p2, RotationDirection.CounterClockwise);
            return true;
        }

        public override Vector2D EvaluateCurve(double param)
        {
            // The angle is param itself, so any value, including values past 2π or below 0, gives
            // a point on the circle.
            return new Vector2D(Center.X + Math.Cos(param) * Radius, Center.Y + Math.Sin(param) * Radius);
        }

        public override Vector2D EvaluateFirstDerivative(double param)
        {
            // The tangent is the derivative of R·(cos t, sin t); it always follows the
            // counterclockwise sense.
            Vector2D result = new Vector2D(-Math.Sin(param), Math.Cos(param));
            result.Scale(Radius);
            return result;
        }

        public override Vector2D EvaluateSecondDerivative(double param)
        {
            // Points from the curve point toward Center, with length Radius.
            Vector2D result = new Vector2D(-Math.Cos(param), -Math.Sin(param));
            result.Scale(Radius);
            return result;
        }

        public override Vector2D[] GetCharacteristicPoints()
        {
            // Returns the points at angles 0, π/2, π and 3π/2, in counterclockwise order.
            return new Vector2D[] {
                new Vector2D(Center.X + Radius, Center.Y),
                new Vector2D(Center.X, Center.Y + Radius),
                new Vector2D(Center.X - Radius, Center.Y),
                new Vector2D(Center.X, Center.Y - Radius)
            };
        }

        public override List<double> GetParamsAtPoint(Vector2D point, double maxDistance)
        {
            return base.GetParamsAtPoint(point, maxDistance, MinParam, MaxParam);
        }

        public override List<double> GetParamsAtPoint(Vector2D point, double maxDistance, double minParam, double maxParam)
        {
            return base.GetParamsAtPoint(point, maxDistance, minParam, maxParam);
        }

        public override bool IsLinear(double tolerance)
        {
            // A circle counts as straight only when its whole radius fits inside the tolerance.
            if (Radius <= tolerance)
            {
                return true;
            }
            return false;
        }

        public override ICurve<Vector2D> Clone()
        {
            // Only center and radius are passed on, because the constructor fixes the angles and
            // the direction.
            return new Circle2D(Center, Radius);
        }
        #endregion
    }
}
