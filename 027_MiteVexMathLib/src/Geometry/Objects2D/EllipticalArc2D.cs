using System;
using System.Collections.Generic;
using MiteVex.MathLib.Geometry.Construction;
using MiteVex.MathLib.Geometry.Objects;

namespace MiteVex.MathLib.Geometry.Objects2D
{
    /// <summary>
    /// Represents a 2d elliptical arc.
    /// </summary>
    public class EllipticalArc2D : ArcBase2D
    {
        private AABB<Vector2D> m_Bounds;

        /// <summary>
        /// Initializes a new instance of a EllipticalArc2D object.
        /// </summary>
        /// <param name="center">The center.</param>
        /// <param name="xAxis">The xAxis.</param>
        /// <param name="radiusX">The x-radius.</param>
        /// <param name="radiusY">The y-radius.</param>
        /// <param name="startAngleRad">The start angle in radian.</param>
        /// <param name="endAngleRad">The end angle in radian.</param>
        /// <param name="dir">The rotation direction.</param>
        public EllipticalArc2D(Vector2D center, Vector2D xAxis, double radiusX, double radiusY, double startAngleRad, double endAngleRad, RotationDirection dir)
            : base(center, startAngleRad, endAngleRad, dir)
        {
            // The axis is normalised and YAxis is taken as XAxis turned 90 degrees
            // counter-clockwise, so the frame is right-handed and orthonormal.
            this.XAxis = xAxis.NormalizedCopy();
            this.YAxis = new Vector2D(-this.XAxis.Y, this.XAxis.X);
            this.RadiusX = radiusX;
            this.RadiusY = radiusY;
            m_Bounds = null;
        }
        /// <summary>
        /// Gets the x-axis normalized vector.
        /// </summary>
        public Vector2D XAxis { get; protected set; }
        /// <summary>
        /// Gets the y-axis normalized vector.
        /// </summary>
        public Vector2D YAxis { get; protected set; }
        /// <summary>
        /// Gets the x-radius.
        /// </summary>
        public double RadiusX { get; protected set; }
        /// <summary>
        /// Gets the y-radius.
        /// </summary>
        public double RadiusY { get; protected set; }
        /// <summary>
        /// Gets a minimal aligned bounding box.
        /// </summary>
        public override AABB<Vector2D> Bounds
        {
            get
            {
                if (m_Bounds == null)
                {
                    // The end points are converted to ellipse-local coordinates, where the
                    // extremes lie at angles that are multiples of pi/2.
                    Vector2D vec = this.StartPoint - this.Center;
                    vec = new Vector2D(this.XAxis.DotProduct(vec), this.YAxis.DotProduct(vec));
                    Vector2D vec2 = this.EndPoint - this.Center;
                    vec2 = new Vector2D(this.XAxis.DotProduct(vec2), this.YAxis.DotProduct(vec2));

                    // The angular span is sorted and shifted into [0, 2*pi) at its lower end, so
                    // one extra turn (angles up to 4*pi) covers arcs that wrap past zero.
                    double second = StartAngleRad + RotationSign * SweepAngleRad;
                    double first = Math.Min(StartAngleRad, second);
                    second = Math.Max(StartAngleRad, second);

                    while (first > Constants.TWO_PI)
                    {
                        first -= Constants.TWO_PI;
                        second -= Constants.TWO_PI;
                    }
                    while (first < 0)
                    {
                        first += Constants.TWO_PI;
                        second += Constants.TWO_PI;
                    }

                    double minX;
                    double maxX;
                    double minY;
                    double maxY;

                    // The span contains the local -X extreme at pi or 3*pi.
                    if ((Constants.PI >= first && Constants.PI <= second) ||
                        (3 * Constants.PI >= first && 3 * Constants.PI <= second))
                    {
                        minX = -this.RadiusX;
                    }
                    else
                    {
                        minX = Math.Min(vec.X, vec2.X);
                    }

                    // The 2*pi and 4*pi checks cover the local +X extreme for spans that wrap past
                    // zero. A span that starts exactly at 0 is caught by the end-point values
                    // instead.
                    if ((Constants.TWO_PI >= first && Constants.TWO_PI <= second) ||
                        (4 * Constants.PI >= first && 4 * Constants.PI <= second))
                    {
                        maxX = this.RadiusX;
                    }
                    else
                    {
                        maxX = Math.Max(vec.X, vec2.X);
                    }

                    if ((0.5 * Constants.PI >= first && 0.5 * Constants.PI <= second) ||
                        (2.5 * Constants.PI >= first && 2.5 * Constants.PI <= second))
                    {
                        maxY = this.RadiusY;
                    }
                    else
                    {
                        maxY = Math.Max(vec.Y, vec2.Y);
                    }
                    if ((1.5 * Constants.PI >= first && 1.5 * Constants.PI <= second) ||
                        (3.5 * Constants.PI >= first && 3.5 * Constants.PI <= second))
                    {
                        minY = -this.RadiusY;
                    }
                    else
                    {
                        minY = Math.Min(vec.Y, vec2.Y);
                    }
                    m_Bounds = new AABB<Vector2D>(new Vector2D[] {
                        this.Center + minX * XAxis + minY * YAxis,
                        this.Center + maxX * XAxis + minY * YAxis,
                        this.Center + minX * XAxis + maxY * YAxis,
                        this.Center + maxX * XAxis + maxY * YAxis
                    });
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
            a = null;
            b = null;
            // Splits closer than 1e-5 to either end are refused, so neither piece can be empty.
            if (param < this.MinParam + 1e-5 || param > this.MaxParam - 1e-5)
                return false;

            double angle = param;
            a = new EllipticalArc2D(this.Center, this.XAxis, this.RadiusX, this.RadiusY, this.StartAngleRad, angle, this.Direction);
            b = new EllipticalArc2D(this.Center, this.XAxis, this.RadiusX, this.RadiusY, angle, this.EndAngleRad, this.Direction);
            return true;
        }
        /// <summary>
        /// Evaluates the curve at the specified parameter.
        /// </summary>
        /// <param name="param">The parameter to evaluate at.</param>
        /// <returns>Returns the calculated vector at the parameter.</returns>
        public override Vector2D EvaluateCurve(double param)
        {
            if (param < this.MinParam || param > this.MaxParam)
                return null;
            // The angle is the polar angle from the centre, not the eccentric angle. The radius is
            // a*b/sqrt((b cos)^2 + (a sin)^2), so a=2, b=1 at 90 degrees gives radius 1.
            double angle = ParamToAngle(param);
            double sinA = Math.Sin(angle);
            double cosA = Math.Cos(angle);
            double rY = this.RadiusY * cosA;
            double rX = this.RadiusX * sinA;
            rY *= rY;
            rX *= rX;
            double e = (this.RadiusX * this.RadiusY) / Math.Sqrt(rX + rY);
            Vector2D vec = cosA * e * this.XAxis + sinA * e * this.YAxis;
            vec.Add(this.Center);
            return vec;
        }
        /// <summary>
        /// Evaluates the first derivative at the specified parameter.
        /// </summary>
        /// <param name="param">The parameter to evaluate at.</param>
        /// <returns>Returns the calculated first derivative vector at the parameter.</returns>
        public override Vector2D EvaluateFirstDerivative(double param)
        {
            if (param < this.MinParam || param > this.MaxParam)
                return null;
            param = ParamToAngle(param);
            double sinA = Math.Sin(param);
            double cosA = Math.Cos(param);
            double sinAcosA = sinA * cosA;
            double r_x2 = this.RadiusX * this.RadiusX;
            double r_y2 = this.RadiusY * this.RadiusY;
            // This is the polar radius r(angle); bottomRight is dr/dangle. The tangent is r' times
            // (cos, sin) plus r times (-sin, cos), written in the XAxis and YAxis frame.
            double bottomLeft = this.RadiusX * this.RadiusY * Math.Pow(r_x2 * sinA * sinA + r_y2 * cosA * cosA, -0.5);
            double bottomRight = -this.RadiusX * this.RadiusY * sinAcosA * (r_x2 - r_y2) * Math.Pow(r_x2 * sinA * sinA + r_y2 * cosA * cosA, -1.5);

            Vector2D xAxis = (Vector2D)this.XAxis.Copy();
            xAxis.Scale(bottomRight * cosA - bottomLeft * sinA);
            Vector2D yAxis = (Vector2D)this.YAxis.Copy();
            yAxis.Scale(bottomRight * sinA + bottomLeft * cosA);
            xAxis.Add(yAxis);
            return xAxis;
        }
        /// <summary>
        /// Evaluates the second derivative at the specified parameter.
        /// </summary>
        /// <param name="param">The parameter to evaluate at.</param>
        /// <returns>Returns the calculated second derivative vector at the parameter.</returns>
        public override Vector2D EvaluateSecondDerivative(double param)
        {
            if (param < this.MinParam || param > this.MaxParam)
                return null;
            param = ParamToAngle(param);
            double sinA = Math.Sin(param);
            double cosA = Math.Cos(param);
            double sinAcosA = sinA * cosA;
            double sinA2 = sinA * sinA;
            double cosA2 = cosA * cosA;
            double r_x2 = this.RadiusX * this.RadiusX;
            double r_y2 = this.RadiusY * this.RadiusY;
            double rx_ry = this.RadiusX * this.RadiusY;
            double y1 = this.RadiusX * this.RadiusY * Math.Pow(r_x2 * sinA * sinA + r_y2 * cosA * cosA, -0.5);
            double y2 = -this.RadiusX * this.RadiusY * sinAcosA * (r_x2 - r_y2) * Math.Pow(r_x2 * sinA * sinA + r_y2 * cosA * cosA, -1.5);
            // d2r/dangle2; together with r and r' it gives the second derivative of r times (cos,
            // sin).
            double rsq = -rx_ry * (r_x2 - r_y2) * (-3 * sinAcosA * sinAcosA * Math.Pow(r_x2 * sinA2 + r_y2 * cosA2, -2.5) * (r_x2 - r_y2) + (cosA2 - sinA2) * Math.Pow(r_x2 * sinA2 + r_y2 * cosA2, -1.5));
            double yAxis = rsq * sinA + 2 * y2 * cosA - y1 * sinA;
            double xAxis = rsq * cosA - 2 * y2 * sinA - y1 * cosA;
            Vector2D second = this.XAxis * xAxis;
            second.Add(this.YAxis * yAxis);
            return second;
        }
        /// <summary>
        /// Gets a list of characteristic points on this curve.
        /// These points can be used to perform snapping operations in interactive applications.
        /// The curve will be split at the given points (if there is not more than one control point at this location).
        /// </summary>
        /// <returns>Returns a list of characteristic points.</returns>
        public override Vector2D[] GetCharacteristicPoints()
        {
            // The params from MinParam to MaxParam are divided in three equal parts.
            double part = (MaxParam - MinParam) / 3;
            return new Vector2D[] { this[MinParam], this[MinParam + part], this[MinParam + 2 * part], this[MaxParam] };
        }
        /// <summary>
        /// Gets a list of parameters where a point is touching this Curve.
        /// </summary>
        /// <param name="point">The point to test.</param>
        /// <param name="maxDistance">The distance tolerance to treat the point as "at the curve" .</param>
        /// <returns>Returns a list of parameters of the curve where the point is touching the curve..</returns>
        public override List<double> GetParamsAtPoint(Vector2D point, double maxDistance)
        {
            return GetParamsAtPoint(point, maxDistance, this.MinParam, this.MaxParam);
        }
        /// <summary>
        /// Gets a list of parameters where a point is touching this Curve.
        /// </summary>
        /// <param name="point">The point to test.</param>
        /// <param name="maxDistance">The distance tolerance to treat the point as "at the curve" .</param>
        /// <param name="minParam">The minimun param to declare the point to be potentially lying on the curve.</param>
        /// <param name="maxParam">The maximum param to declare the point to be potentially lying on the curve.</param>
        /// <returns>Returns a list of parameters of the curve where the point is touching the curve..</returns>
        public override List<double> GetParamsAtPoint(Vector2D point, double maxDistance, double minParam, double maxParam)
        {
            List<double> ret = new List<double>();
            // The bounds may be passed in either order; they are sorted and then clipped to the
            // curve's own parameter range.
            double swap = minParam;
            minParam = Math.Max(this.MinParam, Math.Min(minParam, maxParam));
            maxParam = Math.Min(this.MaxParam, Math.Max(swap, maxParam));
            Vector2D v = this.Center.VectorTo(point);
            v = new Vector2D(this.XAxis.DotProduct(v), this.YAxis.DotProduct(v));
            // At most one parameter is returned, the one along the point's polar direction from
            // the centre.
            double param = this.AngleToParam(v.AngleToUnitX());
            if (!double.IsNaN(param) && param >= minParam && param <= maxParam && this[param].DistanceToSqu(point) <= maxDistance * maxDistance)
                ret.Add(param);
            return ret;
        }
        /// <summary>
        /// Gets the length of this ICurve at the given parameter.
        /// </summary>
        /// <param name="t">The parameter to get the length for.</param>
        /// <returns>Returns the length of this ICurve at the given parameter.</returns>
        public override double GetLengthAtParam(double t)
        {
            if (t < MinParam || t > MaxParam)
                throw new ArgumentOutOfRangeException();

            // The arc length is the integral of the speed |C'(angle)| from the start to t.
            return MiteVex.MathLib.Numerics.NumericalIntegration.ApproximateIntegralSimpsonsRule(
                a => this.EvaluateFirstDerivative(a).Length(), StartParam, t, 1e-9);
        }
        /// <summary>
        /// Gets the parameter at the given length from the start point, found by bisection on GetLengthAtParam.
        /// </summary>
        /// <param name="l">The length along the curve from its start point.</param>
        /// <returns>Returns the parameter at which the arc length from the start is l.</returns>
        public override double GetParamAtLength(double l)
        {
            if (l < 0 || l > GetLengthAtParam(EndParam))
                throw new ArgumentOutOfRangeException();

            double from = StartParam, to = EndParam;
            for (int i = 0; i < 60 && Math.Abs(to - from) > 1e-12; i++)
            {
                double mid = 0.5 * (from + to);
                if (GetLengthAtParam(mid) < l)
                    from = mid;
                else
                    to = mid;
            }
            return 0.5 * (from + to);
        }
        /// <summary>
        /// Clipping is not supported for this curve type.
        /// </summary>
        public override bool ClipTo(AABB<Vector2D> box)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Gets a value indicating whether this curve can be approximated by a linear segment or not.
        /// </summary>
        /// <param name="tolerance">The tolerance value to use.</param>
        /// <returns>Returns true if so and false if not.</returns>
        public override bool IsLinear(double tolerance)
        {
            // The midpoint is compared with the chord between the end points.
            Vector2D m = this[(this.MaxParam + this.MinParam) * 0.5];
            LineSegment2D seg = new LineSegment2D(this.StartPoint, this.EndPoint);
            return seg.DistanceTo(m) <= tolerance;
        }
        /// <summary>
        /// Creates a copy of this ICurve.
        /// </summary>
        /// <returns>Returns the copy.</returns>
        public override ICurve<Vector2D> Clone()
        {
            return new EllipticalArc2D(this.Center, this.XAxis, this.RadiusX, this.RadiusY, this.StartAngleRad, this.EndAngleRad, this.Direction);
        }
        /// <summary>
        /// Scales this object using the scale factor vector.
        /// </summary>
        /// <param name="scaleFactorVector">The scale factor vector to use.</param>
        public override void Scale(Vector2D scaleFactorVector)
        {
            // Each axis is scaled component by component; the radii then take up the axis lengths
            // and the axes are renormalised.
            for (int i = 0; i < 2; i++)
            {
                this.Center[i] *= scaleFactorVector[i];
                this.XAxis[i] *= scaleFactorVector[i];
                this.YAxis[i] *= scaleFactorVector[i];
            }
            this.RadiusX *= Math.Sqrt(this.XAxis.DotProduct(this.XAxis));
            this.RadiusY *= Math.Sqrt(this.YAxis.DotProduct(this.YAxis));
            this.XAxis = this.XAxis.NormalizedCopy();
            this.YAxis = this.YAxis.NormalizedCopy();
            m_Bounds = null;
        }
        /// <summary>
        /// Rotates this object around an axis.
        /// </summary>
        /// <param name="rotAxisStart">A point on the rotation axis.</param>
        /// <param name="rotAxisDir">Rotation axis direction.</param>
        /// <param name="angleRad">The rotation angle.</param>
        public override void Rotate(Vector2D rotAxisStart, Vector2D rotAxisDir, double angleRad)
        {
            this.Center.RotateAsPoint(rotAxisStart, rotAxisDir, angleRad);
            this.XAxis.RotateAsVector(rotAxisStart, rotAxisDir, angleRad);
            this.YAxis.RotateAsVector(rotAxisStart, rotAxisDir, angleRad);
            m_Bounds = null;
        }
    }
}
