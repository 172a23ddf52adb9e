using System;
using System.Linq;
using MiteVex.MathLib.Geometry.Objects;

namespace MiteVex.MathLib.Geometry.Objects2D
{
    /// <summary>
    /// Represents an 2d ellipse.
    /// </summary>
    public class Ellipse2D : EllipticalArc2D
    {
        private AABB<Vector2D> m_Bounds;

        /// <summary>
        /// Initializes a new instance of a Ellipse2D object.
        /// </summary>
        /// <param name="center">The center.</param>
        /// <param name="xAxis">The xAxis normalized vector.</param>
        /// <param name="radiusX">The x-radius.</param>
        /// <param name="radiusY">The y-radius.</param>
        public Ellipse2D(Vector2D center, Vector2D xAxis, double radiusX, double radiusY)
            : base(center, xAxis, radiusX, radiusY, 0, Constants.TWO_PI, RotationDirection.CounterClockwise)
        {
        }

        /// <summary>
        /// Gets a minimal aligned bounding box.
        /// </summary>
        public override AABB<Vector2D> Bounds
        {
            get
            {
                // Recomputed on each access so that changes to the centre, axes or radii through
                // Scale or Rotate are reflected.
                {
                    Vector2D vecX = this.XAxis * this.RadiusX;
                    Vector2D vecY = this.YAxis * this.RadiusY;
                    // The box is built from the four corners of the rotated bounding rectangle, so
                    // for a rotated ellipse it can be larger than the tight box.
                    Vector2D[] points = new Vector2D[4]{
                        this.Center - vecX - vecY,
                        this.Center + vecX - vecY,
                        this.Center - vecX + vecY,
                        this.Center + vecX + vecY,
                    };
                    m_Bounds = new AABB<Vector2D>(points);
                }
                return m_Bounds;
            }
        }
        /// <summary>
        /// Splits this ICurve into two at the specified parameter.
        /// </summary>
        /// <param name="param">The parameter to split at.</param>
        /// <param name="a">The first returned curve.</param>
        /// <param name="b">The second returned curve.</param>
        /// <returns>Returns true for success and false if splitting at the given parameter is not possible.</returns>
        public override bool Split(double param, out ICurve<Vector2D> a, out ICurve<Vector2D> b)
        {
            // Split always succeeds on a full ellipse. The first piece ends at param and starts at
            // the nearest multiple of 2*pi at or below it; the second starts at param and ends at
            // the nearest multiple at or above it. For example, param 7 gives 2*pi..7 and 7..4*pi.
            double first = 0;
            double second = 0;
            while (first > param)
                first -= Constants.TWO_PI;
            while (second < param)
                second += Constants.TWO_PI;
            a = new EllipticalArc2D(this.Center, this.XAxis, this.RadiusX, this.RadiusY, first, param, RotationDirection.CounterClockwise);
            b = new EllipticalArc2D(this.Center, this.XAxis, this.RadiusX, this.RadiusY, param, second, RotationDirection.CounterClockwise);
            return true;
        }
        /// <summary>
        /// Evaluates the curve at the specified parameter.
        /// </summary>
        /// <param name="param">The parameter to evaluate at.</param>
        /// <returns>Returns the calculated vector at the parameter.</returns>
        public override Vector2D EvaluateCurve(double param)
        {
            while (param < 0) param += Constants.TWO_PI;
            while (param > Constants.TWO_PI) param -= Constants.TWO_PI;
            // The parameter is wrapped into [0, 2*pi] so the base range check accepts any angle,
            // for example -1 becomes 2*pi-1.
            return base.EvaluateCurve(param);
        }
        /// <summary>
        /// Evaluates the first derivative at the specified parameter.
        /// </summary>
        /// <param name="param">The parameter to evaluate at.</param>
        /// <returns>Returns the calculated first derivative vector at the parameter.</returns>
        public override Vector2D EvaluateFirstDerivative(double param)
        {
            while (param < 0) param += Constants.TWO_PI;
            while (param > Constants.TWO_PI) param -= Constants.TWO_PI;
            return base.EvaluateFirstDerivative(param);
        }
        /// <summary>
        /// Evaluates the second derivative at the specified parameter.
        /// </summary>
        /// <param name="param">The parameter to evaluate at.</param>
        /// <returns>Returns the calculated second derivative vector at the parameter.</returns>
        public override Vector2D EvaluateSecondDerivative(double param)
        {
            while (param < 0) param += Constants.TWO_PI;
            while (param > Constants.TWO_PI) param -= Constants.TWO_PI;
            return base.EvaluateSecondDerivative(param);
        }
        /// <summary>
        /// Gets a list of characteristic points on this curve.
        /// These points can be used to perform snapping operations in interactive applications.
        /// The curve will be split at the given points (if there is not more than one control point at this location).
        /// </summary>
        /// <returns>Returns a list of characteristic points.</returns>
        public override Vector2D[] GetCharacteristicPoints()
        {
            // These points are on the ellipse's own X and Y axes offset from the centre.
            return new Vector2D[]{
                this.Center + this.XAxis * this.RadiusX,
                this.Center + this.YAxis * this.RadiusY,
                this.Center - this.XAxis * this.RadiusX,
                this.Center - this.YAxis * this.RadiusY
            };
        }
        /// <summary>
        /// Gets a value indicating whether this curve can be approximated by a linear segment or not.
        /// </summary>
        /// <param name="tolerance">The tolerance value to use.</param>
        /// <returns>Returns true if so and false if not.</returns>
        public override bool IsLinear(double tolerance)
        {
            // A full ellipse counts as linear only when its largest radius is within tolerance,
            // because its start and end points coincide.
            return Math.Max(this.RadiusX, this.RadiusY) <= tolerance;
        }
        /// <summary>
        /// Creates a copy of this ICurve.
        /// </summary>
        /// <returns>Returns the copy.</returns>
        public override ICurve<Vector2D> Clone()
        {
            return new Ellipse2D(this.Center, this.XAxis, this.RadiusX, this.RadiusY);
        }
    }
}
