namespace MiteVex.MathLib.Geometry.Objects3D
{
    using System;
    using System.Collections.Generic;
    using MiteVex.MathLib.Geometry.Intersection;
    using MiteVex.MathLib.Geometry.Objects;
    using MiteVex.MathLib.Geometry.Objects2D;

    /// <summary>
    /// Represents a 3D ellipse.
    /// </summary>
    public class Ellipse3D : ICurve<Vector3D>
    {
        /// <summary>
        /// Cached bounds, filled on first access.
        /// </summary>
        private AABB<Vector3D> m_Bounds;

        /// <summary>
        /// Initializes a new instance of the <see cref="Ellipse3D"/> class.
        /// </summary>
        /// <param name="radiusX">The radius x.</param>
        /// <param name="radiusY">The radius y.</param>
        /// <param name="coordinateFrame">The coordinate system of this instance.</param>
        public Ellipse3D(double radiusX, double radiusY, Frame3D coordinateFrame)
        {
            this.Frame = coordinateFrame;
            // Built centred at the local origin with its major axis along local X; placement comes
            // entirely from the frame.
            this.EllipseGeometry = new Ellipse2D(new Vector2D(0, 0), new Vector2D(1, 0), radiusX, radiusY);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Ellipse3D"/> class.
        /// </summary>
        /// <param name="geometry">The geometry.</param>
        /// <param name="coordinateFrame">The coordinate system of this instance.</param>
        public Ellipse3D(Ellipse2D geometry, Frame3D coordinateFrame)
        {
            this.EllipseGeometry = geometry;
            this.Frame = coordinateFrame;
        }

        /// <summary>
        /// Gets the geometry of this instance.
        /// </summary>
        /// <value>
        /// The geometry.
        /// </value>
        public Ellipse2D EllipseGeometry { get; protected set; }

        /// <summary>
        /// Gets the coordinate system of this instance.
        /// </summary>
        /// <value>
        /// The coordinate system.
        /// </value>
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
            // The 2D geometry lies in the frame's local XY plane, so points are mapped with Z = 0.
            get
            {
                var point = this.EllipseGeometry.StartPoint;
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
                var point = this.EllipseGeometry.EndPoint;
                return this.Frame.ToGlobalPoint(point.X, point.Y, 0);
            }
        }

        /// <summary>
        /// Gets the minimum param of this instance.
        /// </summary>
        /// <value>
        /// The min param.
        /// </value>
        public virtual double MinParam => this.EllipseGeometry.MinParam;

        /// <summary>
        /// Gets the maximum param of this instance.
        /// </summary>
        /// <value>
        /// The max param.
        /// </value>
        public virtual double MaxParam => this.EllipseGeometry.MaxParam;

        /// <summary>
        /// Gets the start param of this instance.
        /// </summary>
        /// <value>
        /// The start param.
        /// </value>
        public double StartParam => this.EllipseGeometry.StartParam;

        /// <summary>
        /// Gets the end param of this instance.
        /// </summary>
        /// <value>
        /// The end param.
        /// </value>
        public double EndParam => this.EllipseGeometry.EndParam;

        /// <summary>
        /// Gets the bounding box of this instance.
        /// </summary>
        /// <value>
        /// The bounds.
        /// </value>
        public AABB<Vector3D> Bounds
        {
            get
            {
                // The 2D box corners are transformed rather than the curve, so under rotation the
                // result encloses the curve but may be larger than needed.
                if (this.m_Bounds == null)
                {
                    // All four corners are needed because after the frame transform any of them
                    // can become the new extreme.
                    var points = new Vector3D[4];
                    var bounds = this.EllipseGeometry.Bounds;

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

            if (!this.EllipseGeometry.Split(param, out var aArc, out var bArc))
            {
                return false;
            }

            // The 2D split pieces are elliptical arcs. Each piece gets its own copy of this
            // instance's frame.
            a = new EllipticalArc3D((EllipticalArc2D)aArc, new Frame3D(this.Frame));
            b = new EllipticalArc3D((EllipticalArc2D)bArc, new Frame3D(this.Frame));
            return true;
        }

        /// <summary>
        /// Computes the point at the given param.
        /// </summary>
        public Vector3D EvaluateCurve(double param)
        {
            var point = this.EllipseGeometry[param];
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
            var der = this.EllipseGeometry.EvaluateFirstDerivative(param);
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
            var der = this.EllipseGeometry.EvaluateSecondDerivative(param);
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
            // The derivative follows parameter growth; when the curve runs with decreasing params
            // it is negated so the tangent points from start to end.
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
            var points = this.EllipseGeometry.GetCharacteristicPoints();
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

            var ret = this.EllipseGeometry.GetParamsAtPoint(new Vector2D(localPoint.X, localPoint.Y), maxDistance, minParam, maxParam);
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
        /// Gets the length of this instance at the given param.
        /// </summary>
        public double GetLengthAtParam(double t)
        {
            return this.EllipseGeometry.GetLengthAtParam(t);
        }

        /// <summary>
        /// Gets the param at length.
        /// </summary>
        public double GetParamAtLength(double l)
        {
            return this.EllipseGeometry.GetParamAtLength(l);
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
            return this.EllipseGeometry.IsLinear(tolerance);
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
            this.EllipseGeometry.Reverse();
        }

        /// <summary>
        /// Gets the param associated with what this instance's params would be if the curve was reversed.
        /// </summary>
        public double GetReverseParam(double param)
        {
            return this.EllipseGeometry.GetReverseParam(param);
        }

        /// <summary>
        /// Clones this instance.
        /// </summary>
        public ICurve<Vector3D> Clone()
        {
            // The frame is copied so transforming the clone does not move the original.
            return new Ellipse3D((Ellipse2D)this.EllipseGeometry.Clone(), new Frame3D(this.Frame));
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
        /// Scales this instance by the specified vector;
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
