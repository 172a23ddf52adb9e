namespace MiteVex.MathLib.Geometry.Objects3D
{
    using System;
    using System.Collections.Generic;
    using MiteVex.MathLib.Geometry.Intersection;
    using MiteVex.MathLib.Geometry.Objects;
    using MiteVex.MathLib.Geometry.Objects2D;

    /// <summary>
    /// Represents a 3D elliptical arc curve.
    /// </summary>
    public class EllipticalArc3D : ICurve<Vector3D>
    {
        /// <summary>
        /// Cached bounds, filled on first access.
        /// </summary>
        private AABB<Vector3D> m_Bounds;

        /// <summary>
        /// Initializes a new instance of the <see cref="EllipticalArc3D"/> class.
        /// </summary>
        /// <param name="radiusX">The radius x.</param>
        /// <param name="radiusY">The radius y.</param>
        /// <param name="startAngleRad">The start angle rad.</param>
        /// <param name="endAngleRad">The end angle rad.</param>
        /// <param name="dir">The dir.</param>
        /// <param name="coordinateFrame">The frame.</param>
        public EllipticalArc3D(double radiusX, double radiusY, double startAngleRad, double endAngleRad, RotationDirection dir, Frame3D coordinateFrame)
        {
            // Built centred at the local origin with its major axis along local X; placement comes
            // entirely from the frame.
            this.ArcGeometry = new EllipticalArc2D(new Vector2D(0, 0), new Vector2D(1, 0), radiusX, radiusY, startAngleRad, endAngleRad, dir);
            this.Frame = coordinateFrame;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EllipticalArc3D"/> class.
        /// </summary>
        /// <param name="geometry">The geometry.</param>
        /// <param name="coordinateFrame">The frame.</param>
        public EllipticalArc3D(EllipticalArc2D geometry, Frame3D coordinateFrame)
        {
            this.ArcGeometry = geometry;
            this.Frame = coordinateFrame;
        }

        /// <summary>
        /// Gets the geometry.
        /// </summary>
        /// <value>The geometry.</value>
        public EllipticalArc2D ArcGeometry { get; protected set; }

        /// <summary>
        /// Gets the frame.
        /// </summary>
        /// <value>The frame.</value>
        public Frame3D Frame { get; protected set; }

        /// <summary>
        /// Gets the <see cref="Vector3D"/> at the given param.
        /// </summary>
        public Vector3D this[double param] => this.EvaluateCurve(param);

        /// <summary>
        /// Gets the start point of this ICurve.
        /// </summary>
        /// <value>
        /// The start point.
        /// </value>
        public Vector3D StartPoint
        {
            get
            {
                // The 2D geometry lies in the frame's local XY plane, so points are mapped with Z
                // = 0.
                var point = this.ArcGeometry.StartPoint;
                return this.Frame.ToGlobalPoint(point.X, point.Y, 0);
            }
        }

        /// <summary>
        /// Gets the end point of this ICurve.
        /// </summary>
        /// <value>
        /// The end point.
        /// </value>
        public Vector3D EndPoint
        {
            get
            {
                var point = this.ArcGeometry.EndPoint;
                return this.Frame.ToGlobalPoint(point.X, point.Y, 0);
            }
        }

        /// <summary>
        /// Gets the min param.
        /// </summary>
        public double MinParam => this.ArcGeometry.MinParam;

        /// <summary>
        /// Gets the max param.
        /// </summary>
        public double MaxParam => this.ArcGeometry.MaxParam;

        /// <summary>
        /// Gets the start param.
        /// </summary>
        public double StartParam => this.ArcGeometry.StartParam;

        /// <summary>
        /// Gets the end param.
        /// </summary>
        public double EndParam => this.ArcGeometry.EndParam;

        /// <summary>
        /// Gets the bounds.
        /// </summary>
        /// <value>The bounds.</value>
        public AABB<Vector3D> Bounds
        {
            get
            {
                // The 2D box corners are transformed rather than the curve, so under rotation the
                // result encloses the arc but may be larger than needed.
                if (this.m_Bounds == null)
                {
                    var points = new Vector3D[4];
                    var bounds = this.ArcGeometry.Bounds;

                    points[0] = new Vector3D(bounds.Min.X, bounds.Min.Y, 0);
                    points[1] = new Vector3D(bounds.Min.X, bounds.Max.Y, 0);
                    points[2] = new Vector3D(bounds.Max.X, bounds.Min.Y, 0);
                    points[3] = new Vector3D(bounds.Max.X, bounds.Max.Y, 0);
                    for (int i = 0; i < points.Length; ++i)
                    {
                        points[i] = this.Frame.ToGlobalPoint(points[i]);
                    }

                    this.m_Bounds = new AABB<Vector3D>(points);
                }

                return this.m_Bounds;
            }
        }

        /// <summary>
        /// Gets the number of direction vectors for each parameter value.
        /// </summary>
        /// <value>
        /// The dimension.
        /// </value>
        public int Dimension => 3;

        /// <summary>
        /// Splits this instance at the specified param.
        /// </summary>
        public bool Split(double param, out ICurve<Vector3D> a, out ICurve<Vector3D> b)
        {
            // Outputs are nulled first so callers see null on failure.
            a = null;
            b = null;

            if (!this.ArcGeometry.Split(param, out var aArc, out var bArc))
            {
                return false;
            }

            // Each piece gets its own copy of the frame, so transforming one piece does not move
            // the other.
            a = new EllipticalArc3D((EllipticalArc2D)aArc, new Frame3D(this.Frame));
            b = new EllipticalArc3D((EllipticalArc2D)bArc, new Frame3D(this.Frame));
            return true;
        }

        /// <summary>
        /// Computes the point at the given param.
        /// </summary>
        public Vector3D EvaluateCurve(double param)
        {
            var point = this.ArcGeometry[param];
            // A null 2D point, such as for an out-of-range param, passes through as null.
            if (point == null)
            {
                return null;
            }

            return this.Frame.ToGlobalPoint(point.X, point.Y, 0);
        }

        /// <summary>
        /// Computes the first derivative at the given param.
        /// </summary>
        public Vector3D EvaluateFirstDerivative(double param)
        {
            var der = this.ArcGeometry.EvaluateFirstDerivative(param);
            if (der == null)
            {
                return null;
            }

            return this.Frame.ToGlobalVector(der.X, der.Y, 0);
        }

        /// <summary>
        /// Computes the second derivative at the given param.
        /// </summary>
        public Vector3D EvaluateSecondDerivative(double param)
        {
            var der = this.ArcGeometry.EvaluateSecondDerivative(param);
            if (der == null)
            {
                return null;
            }

            return this.Frame.ToGlobalVector(der.X, der.Y, 0);
        }

        /// <summary>
        /// Gets the unit tangent vector at the specified param.
        /// </summary>
        public Vector3D GetTangent(double param)
        {
            var tan = this.EvaluateFirstDerivative(param);
            // When params decrease from start to end the derivative is negated so the tangent
            // points along the arc's direction.
            if (this.EndParam < this.StartParam)
            {
                tan.Scale(-1);
            }

            tan.Normalize();
            return tan;
        }

        /// <summary>
        /// Gets an array of points that may greatly influence the shape of this instance.
        /// </summary>
        /// <returns>Array of points</returns>
        public Vector3D[] GetCharacteristicPoints()
        {
            var points = this.ArcGeometry.GetCharacteristicPoints();
            var frame = this.Frame;

            var ret = new Vector3D[points.Length];
            for (int i = 0; i < ret.Length; ++i)
            {
                ret[i] = frame.ToGlobalPoint(points[i].X, points[i].Y, 0);
            }

            return ret;
        }

        /// <summary>
        /// Gets the params along this instance curve where the point is within the specified distance from the given point.
        /// If exact point can't be found, the closest point within reach will do.
        /// </summary>
        public List<double> GetParamsAtPoint(Vector3D point, double maxDistance)
        {
            return this.GetParamsAtPoint(point, maxDistance, this.MinParam, this.MaxParam);
        }

        /// <summary>
        /// Gets the params along this instance curve where the point is within the specified distance from the given point.
        /// If exact point can't be found, the closest point within reach will do.
        /// </summary>
        public List<double> GetParamsAtPoint(Vector3D point, double maxDistance, double minParam, double maxParam)
        {
            var localPoint = this.Frame.ToLocalPoint(point);
            // Only the positive local Z offset is tested here; points below the plane are removed
            // by the 3D distance check below.
            if (localPoint.Z > maxDistance)
            {
                return new List<double>();
            }

            var ret = this.ArcGeometry.GetParamsAtPoint(new Vector2D(localPoint.X, localPoint.Y), maxDistance, minParam, maxParam);
            if (ret.Count == 0)
            {
                return ret;
            }

            // The 2D search ignores the out-of-plane offset, so each hit is rechecked in 3D;
            // iterating backwards keeps RemoveAt indices valid.
            for (int i = ret.Count - 1; i >= 0; --i)
            {
                if (this[ret[i]].DistanceToSqu(point) > maxDistance * maxDistance)
                {
                    ret.RemoveAt(i);
                }
            }

            return ret;
        }

        /// <summary>
        /// Gets the length at param.
        /// </summary>
        public double GetLengthAtParam(double t)
        {
            return this.ArcGeometry.GetLengthAtParam(t);
        }

        /// <summary>
        /// Gets the param at length.
        /// </summary>
        public double GetParamAtLength(double l)
        {
            return this.ArcGeometry.GetParamAtLength(l);
        }

        /// <summary>
        /// Gets whether or not this instance is linear.
        /// </summary>
        /// <param name="tolerance">
        /// The tolerance such that if there exists no two points that are
        /// further than the tolerance in this instance than this instance is
        /// linear.
        /// </param>
        public bool IsLinear(double tolerance)
        {
            return this.ArcGeometry.IsLinear(tolerance);
        }

        /// <summary>
        /// Clipping is not supported for this curve type.
        /// </summary>
        public bool ClipTo(AABB<Vector3D> box)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Reverses this instance curve orientation such that the start and end points swap.
        /// </summary>
        public virtual void Reverse()
        {
            // Only the 2D geometry is reversed; the frame stays as is.
            this.ArcGeometry.Reverse();
        }

        /// <summary>
        /// Gets the param associated with what this instance's params would be if the curve was reversed.
        /// </summary>
        public double GetReverseParam(double param)
        {
            return this.ArcGeometry.GetReverseParam(param);
        }

        /// <summary>
        /// Clones this instance.
        /// </summary>
        public ICurve<Vector3D> Clone()
        {
            // The frame is copied so transforming the clone does not move the original.
            return new EllipticalArc3D((EllipticalArc2D)this.ArcGeometry.Clone(), new Frame3D(this.Frame));
        }

        /// <summary>
        /// Translates this instance by the specified vector.
        /// </summary>
        public void Translate(Vector3D translationVector)
        {
            // Transforms act on the frame alone; the cached bounds are reset.
            this.Frame.Translate(translationVector);
            this.m_Bounds = null;
        }

        /// <summary>
        /// Scales this instance by the specified vector.
        /// </summary>
        public void Scale(Vector3D scaleFactorVector)
        {
            this.Frame.Scale(scaleFactorVector);
            this.m_Bounds = null;
        }

        /// <summary>
        /// Rotates this instance by along the specified axis the given angle.
        /// </summary>
        public void Rotate(Vector3D rotAxisStart, Vector3D rotAxisDir, double angleRad)
        {
            this.Frame.Rotate(rotAxisStart, rotAxisDir, angleRad);
            this.m_Bounds = null;
        }

        /// <summary>
        /// Computes the intersection between this curve and the specified curve.
        /// </summary>
        public CurveIntersectionResult<Vector3D> Intersect(ICurve<Vector3D> other, double tolerance)
        {
            var intersection = new CurveIntersection<Vector3D>(this, other, tolerance);
            return intersection.Result;
        }
    }
}
