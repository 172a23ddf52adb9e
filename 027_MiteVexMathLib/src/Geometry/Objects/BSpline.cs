using System;
using System.Collections.Generic;
using System.Drawing;

using MiteVex.MathLib.Geometry.Intersection;

namespace MiteVex.MathLib.Geometry.Objects
{
    /// <summary>
    /// A B-Spline example implementing ICurve.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class BSpline<T> : ICurve<T>
        where T : class, IVector      
    {
        /// <summary>
        /// Set this if you want to see how the computations process.
        /// </summary>
        public static System.Drawing.Graphics GraphicsObject = null;

        /// <summary>
        /// Set this if you want to see how the computations process.
        /// </summary>
        public static System.Drawing.Pen VisitedPen = null;

        /// <summary>
        /// Set this if you want to see how the computations process.
        /// </summary>
        public static System.Drawing.Pen TestedPen = null;

        protected AABB<T> m_Bounds;
        protected T[] m_Poles;
        protected double[] m_Knots;
        protected int m_Order;

        #region debuggning draw functions
        private void DrawBounds(AABB<T> bounds)
        {
            if (BSpline<T>.GraphicsObject == null || BSpline<T>.VisitedPen == null)
                return;

            System.Drawing.PointF[] points = new System.Drawing.PointF[] {
                    new System.Drawing.PointF((float)bounds.Corners[0][0] , (float)bounds.Corners[0][1]),
                    new System.Drawing.PointF((float)bounds.Corners[1][0] , (float)bounds.Corners[1][1]),                    
                    new System.Drawing.PointF((float)bounds.Corners[3][0] , (float)bounds.Corners[3][1]),
                    new System.Drawing.PointF((float)bounds.Corners[2][0] , (float)bounds.Corners[2][1]),
                    new System.Drawing.PointF((float)bounds.Corners[0][0] , (float)bounds.Corners[0][1])
                };
            
            BSpline<T>.GraphicsObject.DrawPolygon(BSpline<T>.VisitedPen, points);
        }
        private void DrawAsTested(AABB<T> bounds)
        {
            if (BSpline<T>.GraphicsObject == null || BSpline<T>.TestedPen == null)
                return;

            System.Drawing.PointF[] points = new System.Drawing.PointF[] {
                    new System.Drawing.PointF((float)bounds.Corners[0][0] , (float)bounds.Corners[0][1]),
                    new System.Drawing.PointF((float)bounds.Corners[1][0] , (float)bounds.Corners[1][1]),                    
                    new System.Drawing.PointF((float)bounds.Corners[3][0] , (float)bounds.Corners[3][1]),
                    new System.Drawing.PointF((float)bounds.Corners[2][0] , (float)bounds.Corners[2][1]),
                    new System.Drawing.PointF((float)bounds.Corners[0][0] , (float)bounds.Corners[0][1])
                };

            BSpline<T>.GraphicsObject.DrawPolygon(BSpline<T>.TestedPen, points);
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="BSpline{T}"/> class.
        /// </summary>
        /// <param name="order">The order.</param>
        /// <param name="poles">The poles.</param>
        /// <param name="knots">The knots.</param>
        public BSpline(int order, T[] poles, double[] knots)
        {
            this.m_Order = order;
            this.m_Poles = new T[poles.Length];
            this.m_Knots = new double[knots.Length];
            for (int i = 0; i < this.m_Poles.Length; ++i)
            {
                // Poles are deep-copied so that changes to the source curve do not reach this one;
                // knots are copied by value.
                this.m_Poles[i] = (T)poles[i].Copy();
            }
            for (int i = 0; i < this.m_Knots.Length; ++i)
            {
                this.m_Knots[i] = knots[i];
            }
        }
        public BSpline(BSpline<T> b) : this(b.m_Order, b.m_Poles, b.m_Knots)
        {
            if (b.m_Bounds != null)
                this.m_Bounds = new AABB<T>(b.m_Bounds);
        }

        protected BSpline(int order)
        {
            this.m_Order = order;
            this.m_Poles = null;
            this.m_Knots = null;
            this.m_Bounds = null;
        }

        #region IBSpline<T> Members

        /// <summary>
        /// Gets the order of the B-Spline.
        /// </summary>
        /// <value>The order.</value>
        public int Order
        {
            get { return this.m_Order; }
        }

        /// <summary>
        /// Gets the number of poles of the B-Spline.
        /// </summary>
        /// <value>The pole count.</value>
        public int PoleCount
        {
            get { return this.m_Poles.Length; }
        }

        /// <summary>
        /// Gets the number of knots of the B-Spline.
        /// </summary>
        /// <value>The knot count.</value>
        public int KnotCount
        {
            get { return this.m_Knots.Length; }
        }

        /// <summary>
        /// Gets a pole of the B-Spline.
        /// </summary>
        /// <param name="idx">The index.</param>
        /// <returns></returns>
        public T GetPole(int idx)
        {
            if (idx < 0 || idx >= this.m_Poles.Length)
                throw new IndexOutOfRangeException();

            return this.m_Poles[idx];
        }

        /// <summary>
        /// Sets a pole of the B-Spline.
        /// </summary>
        /// <param name="idx">The index.</param>
        /// <param name="newPole">The new pole.</param>
        public void SetPole(int idx, T newPole)
        {
            if (idx < 0 || idx >= this.m_Poles.Length)
                throw new IndexOutOfRangeException();

            // The dimension is checked against pole 0; the new pole is stored by reference.
            if (newPole.Dimension != this.m_Poles[0].Dimension)
                throw new ArgumentException("Dimension mismatch in BSpline::default::set!");

            this.m_Poles[idx] = newPole;
            this.m_Bounds = null;
        }

        /// <summary>
        /// Gets all poles of the B-Spline.
        /// </summary>
        /// <value>The poles.</value>
        public T[] Poles
        {
            get { return this.m_Poles; }
        }

        /// <summary>
        /// Gets or sets the start point. May be used to modify the curve.
        /// </summary>
        /// <value>The start point.</value>
        public T StartPoint
        {
            get { return this.m_Poles[0]; }
            set
            {
                if (value == null)
                    throw new ArgumentNullException();

                this.m_Poles[0] = value;
                this.m_Bounds = null;
            }
        }

        /// <summary>
        /// Gets or sets the end point. May be used to modify the curve.
        /// </summary>
        /// <value>The end point.</value>
        public T EndPoint
        {
            get { return this.m_Poles[this.m_Poles.Length - 1]; }
            set
            {
                if (value == null)
                    throw new ArgumentNullException();

                this.m_Poles[this.m_Poles.Length - 1] = value;
                this.m_Bounds = null;
            }
        }

        /// <summary>
        /// Gets all knots.
        /// </summary>
        /// <value>The knots.</value>
        public double[] Knots
        {
            get { return this.m_Knots; }
        }

        /// <summary>
        /// Gets the start parameter.
        /// </summary>
        /// <value>The min param.</value>
        public double MinParam
        {
            get { return this.m_Knots[0]; }
        }

        /// <summary>
        /// Gets the end parameter.
        /// </summary>
        /// <value>The max param.</value>
        public double MaxParam
        {
            get { return this.m_Knots[this.m_Knots.Length - 1]; }
        }

        public double StartParam
        {
            get
            {
                return MinParam;
            }
        }
        public double EndParam
        {
            get
            {
                return MaxParam;
            }
        }

        /// <summary>
        /// Gets a value whether the curve is closed.
        /// </summary>
        /// <value><c>true</c> if closed; otherwise, <c>false</c>.</value>
        public bool Closed
        {
            get
            {
                // because of numerical inaccuracies we should not test exact equality
                return (this.m_Poles[0].DistanceToSqu(this.m_Poles[this.m_Poles.Length - 1]) < 1e-5);
            }
        }

        /// <summary>
        /// Gets the bounds of the B-Spline.
        /// </summary>
        /// <value>The bounds.</value>
        public AABB<T> Bounds
        {
            get
            {
                // Bounds are taken from the control poles, which enclose the curve, and are
                // cached; SetPole, the point setters and the transforms reset this cache.
                if(this.m_Bounds == null)
                    this.m_Bounds = new AABB<T>(this.m_Poles);

                return this.m_Bounds;
            }
        }

        /// <summary>
        /// Gets the dimension of the spline.
        /// </summary>
        /// <value>The dimension.</value>
        public int Dimension
        {
            get { return this.m_Poles[0].Dimension; }
        }

        /// <summary>
        /// Returns a copy of all knots.
        /// </summary>
        /// <returns></returns>
        public double[] GetKnotArray()
        {
            double[] knots = new double[this.m_Knots.Length];
            for (int i = 0; i < knots.Length; ++i)
                knots[i] = this.m_Knots[i];

            return knots;
        }

        /// <summary>
        /// Gets a point on the spline at parameter u.
        /// </summary>
        /// <param name="u">The paramter in [MinParam, MaxParam].</param>
        /// <returns>The interpolated point C(u).</returns>
        public T GetPointAt(double u)
        {
            // A negative span means u lies outside [MinParam, MaxParam]; the caller then gets
            // null, not a point.
            int i = this.GetKnotSpanIndex(u);
            if (i < 0) return default(T);

            double[] bi = this.CalcBases(i, u);
            int p = this.m_Order - 1;
            T pt = (T)this.m_Poles[0].ZeroInstance();
            // Only poles i-p..i take part in span i; k is the matching index into the basis
            // values.
            int j = i - p, k = 0;
            while (j < i - p + this.m_Order)
            {
                for (int ii = 0; ii < pt.Dimension; ++ii)
                    pt[ii] += this.m_Poles[j][ii] * bi[k];

                j++;
                k++;
            }
            return pt;
        }

        /// <summary>
        /// Gets the first derivative at parameter u.
        /// </summary>
        /// <param name="u">The parameter in [MinParam, MaxParam].</param>
        /// <returns>The first derivative C'(u).</returns>
        public T GetFirstDerivative(double u)
        {
            int i = this.GetKnotSpanIndex(u);
            if (i < 0) return default(T);

            double[,] dBi = this.CalcDerivedBases(i, 1, u);
            int p = this.m_Order - 1;
            T vel = (T)this.m_Poles[0].ZeroInstance();
            int j = i - p, k = 0;
            while (j < i - p + this.m_Order)
            {
                for (int ii = 0; ii < vel.Dimension; ++ii)
                    vel[ii] += dBi[1, k] * this.m_Poles[j][ii];

                j++;
                k++;
            }
            return vel;
        }

        /// <summary>
        /// Gets the second derivative at parameter u.
        /// </summary>
        /// <param name="u">The parameter in [MinParam, MaxParam].</param>
        /// <returns>The second derivative C''(u).</returns>
        public T GetSecondDerivative(double u)
        {
            int i = this.GetKnotSpanIndex(u);
            if (i < 0) return default(T);

            double[,] dBi = CalcDerivedBases(i, 2, u);
            int p = this.m_Order - 1;
            T acc = (T)this.m_Poles[0].ZeroInstance();
            int j = i - p, k = 0;
            while (j < i - p + this.m_Order)
            {
                for (int ii = 0; ii < acc.Dimension; ++ii)
                    acc[ii] += dBi[2, k] * this.m_Poles[j][ii];

                j++;
                k++;
            }
            return acc;
        }

        /// <summary>
        /// Evaluates this curve up to a derivative degree at parameter u.
        /// </summary>
        /// <param name="u">The u.</param>
        /// <param name="results">The results.</param>
        /// <param name="derivativeDegree">The derivative degree.</param>
        /// <returns></returns>
        public bool Evaluate(double u, out T[] results, int derivativeDegree)
        {
            // Returns false and null results for u outside the knot range. results[0] is the point
            // and results[n] the n-th derivative.
            int i = this.GetKnotSpanIndex(u);
            if (i < 0)
            {
                results = null;
                return false;
            }

            double[,] dBi = CalcDerivedBases(i, derivativeDegree, u);
            results = new T[derivativeDegree + 1];
            for (int jj = 0; jj < results.Length; ++jj)
                results[jj] = (T)this.m_Poles[0].ZeroInstance();

            int p = this.m_Order - 1;
            int j = i - p, k = 0;
            while (j < i - p + this.m_Order)
            {
                for (int ii = 0; ii < results[0].Dimension; ++ii)
                {
                    for (int jj = 0; jj < results.Length; ++jj)
                        results[jj][ii] += dBi[jj, k] * this.m_Poles[j][ii];
                }
                j++;
                k++;
            }
            return true;
        }

        /// <summary>
        /// Gets a combined interpolation of points and velocity of this spline at parameter u.
        /// </summary>
        /// <param name="u">The parameter in [MinParam, MaxParam].</param>
        /// <param name="resultP">The interpolated point C(u).</param>
        /// <param name="resultV">The fist derivative C'(u).</param>
        /// <returns></returns>
        public bool GetPointAndVelocityAt(double u, out T resultP, out T resultV)
        {
            int i = this.GetKnotSpanIndex(u);
            if (i < 0)
            {
                resultP = default(T);
                resultV = default(T);
                return false;
            }

            // Row 0 of the derived bases holds the basis values themselves, so point and velocity
            // come from one call.
            double[,] dBi = this.CalcDerivedBases(i, 1, u);
            int p = this.m_Order - 1;
            resultP = (T)this.m_Poles[0].ZeroInstance();
            resultV = (T)this.m_Poles[0].ZeroInstance();
            int j = i - p, k = 0;
            while (j < i - p + this.m_Order)
            {
                for (int ii = 0; ii < resultP.Dimension; ++ii)
                {
                    resultP[ii] += dBi[0, k] * this.m_Poles[j][ii];
                    resultV[ii] += dBi[1, k] * this.m_Poles[j][ii];
                }
                j++;
                k++;
            }
            return true;
        }

        /// <summary>
        /// Gets a combined interpolation of points, velocity and acceleration of this spline at parameter u.
        /// </summary>
        /// <param name="u">The parameter in [MinParam, MaxParam].</param>
        /// <param name="resultP">The interpolated point C(u).</param>
        /// <param name="resultV">The fist derivative C'(u).</param>
        /// <param name="resultA">The second derivative C''(u).</param>
        /// <returns></returns>
        public bool GetPointVelocityAndAccelerationAt(double u,
            out T resultP, out T resultV, out T resultA)
        {
            int i = this.GetKnotSpanIndex(u);
            if (i < 0)
            {
                resultP = default(T);
                resultV = default(T);
                resultA = default(T);
                return false;
            }

            double[,] dBi = this.CalcDerivedBases(i, 2, u);
            int p = this.m_Order - 1;
            resultP = (T)this.m_Poles[0].ZeroInstance();
            resultV = (T)this.m_Poles[0].ZeroInstance();
            resultA = (T)this.m_Poles[0].ZeroInstance();
            int j = i - p, k = 0;
            while (j < i - p + this.m_Order)
            {
                for (int ii = 0; ii < resultP.Dimension; ++ii)
                {
                    resultP[ii] += dBi[0, k] * this.m_Poles[j][ii];
                    resultV[ii] += dBi[1, k] * this.m_Poles[j][ii];
                    resultA[ii] += dBi[2, k] * this.m_Poles[j][ii];
                }
                j++;
                k++;
            }
            return true;
        }

        /// <summary>
        /// Returns true if this spline is a Bezier spline, i.e. if all non zero multiplicity knots
        /// of the spline have a multiplicity of knotcount() - 1.
        /// </summary>
        /// <returns></returns>
        public bool IsBezierSpline()
        {
            // assumes open clamped spline!
            int m = m_Order - 1;
            // Steps through the inner knots in groups of p and checks that every group is a single
            // value repeated p times. Example for a cubic: 0,0,0,0,1,1,1,2,2,2,2 passes.
            for (int i = 1; i < m_Knots.Length - 1; i += m)
            {
                for (int j = 1; j < m; ++j)
                    if (m_Knots[i + j] - m_Knots[i] > 1.0E-08)
                        return false;
            }

            return true;
        }

        /// <summary>
        /// Tests if this spline is linear with a given tolerance.
        /// </summary>
        /// <param name="tolerance">The tolerance of deviation in the unit of the parameter space, usually a few centimeters in 3D.</param>
        /// <returns><c>true</c> if this spline is linear; otherwise, <c>false</c>.</returns>
        public bool IsLinear(double tolerance)
        {
            // create a line from the first pole to the last pole
            IVector line = VectorOps.Subtract(this.m_Poles[this.m_Poles.Length - 1], this.m_Poles[0]);
            // If the first and last poles are equal, the line has zero length and the result
            // depends on how Normalize treats a zero vector.
            line.Normalize();

            for (int i = 1; i < this.m_Poles.Length - 1; ++i)
            {
                // pole.start projected onto line
                IVector p = VectorOps.Subtract(this.m_Poles[i], this.m_Poles[0]);
                IVector proj = line.Copy();
                proj.Scale(line.DotProduct(p));
                // What is left is the part of the pole orthogonal to the line, so its length is
                // the pole's distance from that line.
                VectorOps.Subtract(proj, p, ref proj);

                if (proj.Length() > tolerance)
                    return false;
            }
            return true;
        }

        #endregion

        #region ICurve<T> Members

        /// <summary>
        /// Gets the param Point at the given parameter in the intervall [MinParam..MaxParam].
        /// </summary>
        public T this[double param]
        {
            get
            {
                // Outside the parameter range the indexer returns null rather than extrapolating.
                if (param < MinParam || param > MaxParam)
                    return default(T);

                return GetPointAt(param);
            }
        }

        /// <summary>
        /// Splits the curve at a parameter by trimming off from MinParam to the parameter.
        /// </summary>
        /// <param name="param">The param to split at.</param>
        /// <param name="a">If non null the trimmed off curve from MinParam to the parameter.</param>
        /// <param name="b">If non null the trimmed off curve from the parameter to MaxParam.</param>
        /// <returns></returns>
        public bool Split(double param, out ICurve<T> a, out ICurve<T> b)
        {
            a = null; b = null;
            // Splits within 1e-6 of either end are refused, because one side would be a degenerate
            // curve.
            if (param <= MinParam + 1e-6) { return false; }
            if (param >= MaxParam - 1e-6) { return false; }

            BSpline<T> s1;
            BSpline<T> s2;
            bool ret = this.SplitAt(param, out s1, out s2);

            a = s1; b = s2;
            return ret;
        }

        /// <summary>
        /// Evaluates the C0 continuous curve.
        /// </summary>
        /// <param name="param">The given parameter in the intervall [MinParam..MaxParam].</param>
        /// <returns>The param Point at the given parameter or null if the the parameter is out of bounds</returns>
        public T EvaluateCurve(double param)
        {
            return this.GetPointAt(param);
        }

        /// <summary>
        /// Evaluates the C1 continuous curve.
        /// </summary>
        /// <param name="param">The given parameter in the intervall [MinParam..MaxParam].</param>
        /// <returns>The param Point at the given parameter or null if the the parameter is out of bounds</returns>
        public T EvaluateFirstDerivative(double param)
        {
            return this.GetFirstDerivative(param);
        }
        /// <summary>
        /// Evaluates the C2 continuous curve.
        /// </summary>
        /// <param name="param">The given parameter in the intervall [MinParam..MaxParam].</param>
        /// <returns>The param Point at the given parameter or null if the the parameter is out of bounds</returns>
        public T EvaluateSecondDerivative(double param)
        {
            return this.GetSecondDerivative(param);
        }

        /// <summary>
        /// Evaluates the normalized tangent at the given parameter.
        /// </summary>
        /// <param name="param">The given parameter in the intervall [MinParam..MaxParam].</param>
        /// <returns>The normalized tangent or null if no tangent is available or the parameter is out of bounds</returns>
        public T GetTangent(double param)
        {
            T tan = this.GetFirstDerivative(param);
            if (tan == null) return default(T);
            tan.Normalize();
            return tan;
        }

        /// <summary>
        /// Gets the characteristic points. Usually the control points.
        /// </summary>
        /// <returns></returns>
        public T[] GetCharacteristicPoints()
        {
            T[] points = new T[m_Poles.Length];
            Array.Copy(m_Poles, points, m_Poles.Length);
            return points;
        }


        /// <summary>
        /// Approximates the intersections of this with a point.
        /// </summary>
        /// <param name="point">The line.</param>
        /// <param name="maxDistance">The maximum accepted distance of the points.</param>
        /// <returns></returns>
        public List<double> GetParamsAtPoint(T point, double maxDistance)
        {
            List<double> results = new List<double>();

            if (GraphicsObject != null)
            {
                Pen p = BSpline<T>.TestedPen;
                if (p == null) p = BSpline<T>.VisitedPen;
                if (p != null)
                    GraphicsObject.DrawEllipse(p, new RectangleF((float)point[0] - 2, (float)point[1] - 2, 4, 4));
            }

            // Divide-and-conquer search: pieces whose grown bounds miss the point are dropped,
            // linear ones are finished with a Newton search, the others are halved.
            Stack<BSpline<T>> workingStack = new Stack<BSpline<T>>();
            workingStack.Push(this);

            double squMaxDist = maxDistance * maxDistance;
            while (workingStack.Count > 0)
            {
                BSpline<T> curve = workingStack.Pop();
                AABB<T> aabb = new AABB<T>(curve.Bounds);
                // Bounds are widened by maxDistance, so a point just outside the hull but within
                // reach still counts. Expand works on a copy of the Bounds of the piece.
                aabb.Expand(maxDistance);

                if (!aabb.Contains(point))
                    continue;

                DrawBounds(aabb);

                // check if the curves are close to their start or end points
                if (curve.StartPoint.DistanceToSqu(point) < squMaxDist)
                    results.Add(curve.MinParam);

                if (curve.EndPoint.DistanceToSqu(point) < squMaxDist)
                    results.Add(curve.MaxParam);

                // IsLinear comes first, so straight pieces go to the Newton search instead of
                // being split again and again.
                if (!curve.IsLinear(maxDistance * 0.1) && curve.SplitAt((curve.MinParam + curve.MaxParam) * 0.5, out BSpline<T> a, out BSpline<T> b))
                {
                    // the curve has a big bounds volume push the new subsegments for further processing
                    workingStack.Push(a);
                    workingStack.Push(b);
                }
                else
                {
                    // the bounds volume is small enough or could not be splitted any more
                    // so just use NewtonRaphson to get a result
                    DrawAsTested(aabb);

                    T dtemp = (T)VectorOps.Subtract(curve.EndPoint, curve.StartPoint);
                    dtemp.Normalize();

                    if (Intersection.IntersectionUtil.GetCurveParam(curve, dtemp, maxDistance * 0.1,
                        (curve.MinParam + curve.MaxParam) * 0.5, point, out double res))
                    {
                        // The found parameter is checked against this curve, not the sub-piece;
                        // sub-pieces keep the parameters of the whole curve, so the same value is
                        // valid here.
                        if (this[res].DistanceToSqu(point) < squMaxDist)
                            results.Add(res);
                    }
                }
            }

            // The ends of adjacent pieces and Newton results can give the same hit twice; after
            // sorting, neighbours closer than 1e-4 in parameter are merged into the later one.
            results.Sort();

            for (int i = results.Count - 2; i >= 0; --i)
            {
                if (results[i + 1] - results[i] < 1e-4)
                    results.RemoveAt(i);
            }
            return results;
        }

        /// <summary>
        /// Gets the parameter intersections in the given parameter range.
        /// </summary>
        /// <param name="point">The point.</param>
        /// <param name="maxDistance">The maximum distance.</param>
        /// <param name="minParam">The minimum parameter. Must lie in [MinParam...MaxParam]</param>
        /// <param name="maxParam">The maximum parameter. Must lie in [MinParam...MaxParam]</param>
        /// <returns></returns>
        public List<double> GetParamsAtPoint(T point, double maxDistance, double minParam, double maxParam)
        {
            double prevMin = minParam;
            // The two bounds are put in order and clamped to [MinParam, MaxParam], so reversed or
            // too wide ranges still work.
            minParam = System.Math.Max(MinParam, System.Math.Min(minParam, maxParam));
            maxParam = System.Math.Min(MaxParam, System.Math.Max(prevMin, maxParam));

            BSpline<T> a, b;
            // The curve is only cut when the range really starts or ends inside; within 1e-4 of an
            // end the whole curve is used on that side.
            if (minParam > MinParam + 1e-4)
                this.SplitAt(minParam, out a, out b);
            else
                b = this;

            if (maxParam < MaxParam - 1e-4)
                b.SplitAt(maxParam, out b, out a);

            return b.GetParamsAtPoint(point, maxDistance);
        }

        /// <summary>
        /// Gets the length this curve segment is long from its MinParam to a parameter.
        /// </summary>
        /// <param name="t">The parameter at which we want the length.</param>
        /// <returns></returns>
        public double GetLengthAtParam(double t)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the parameter at a certain length of the segment.
        /// </summary>
        /// <param name="l">The length which we want to get a parameter at. </param>
        /// <returns></returns>
        public double GetParamAtLength(double l)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the the closest parameter to a point.
        /// </summary>
        /// <param name="point">The point.</param>
        /// <returns></returns>
        public double GetClosestParamToPoint(T point)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Clips this curve to a box.
        /// </summary>
        /// <param name="box">The box to clip.</param>
        /// <returns></returns>
        public bool ClipTo(AABB<T> box)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Reverses this instance.
        /// </summary>
        public void Reverse()
        {
            // reverse poles
            T[] newPoles = new T[m_Poles.Length];
            // The poles are reversed by reference; they are not copied.
            for (int j = 0, i = m_Poles.Length - 1; j < newPoles.Length; ++j, --i)
            {
                newPoles[j] = m_Poles[i];
            }

            m_Poles = newPoles;

            // reverse knots
            double[] oldKnots = new double[m_Knots.Length];
            m_Knots.CopyTo(oldKnots, 0);

            // Knots are mirrored as last - k. Example: 0,0,1,3,3 gives 0,0,2,3,3. The range stays
            // [0, last] only when the first knot is 0.
            double knotSum = m_Knots[m_Knots.Length - 1];
            for (int j = 0, i = m_Knots.Length - 1; j < m_Knots.Length; ++j, --i)
            {
                m_Knots[j] = knotSum - oldKnots[i];
            }
        }

        /// <summary>
        /// Gets the reverse param Or "MinParam - param + MaxParam".
        /// </summary>
        /// <param name="param">The param.</param>
        /// <returns></returns>
        public double GetReverseParam(double param)
        {
            return MaxParam - param + MinParam;
        }

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        public ICurve<T> Clone()
        {
            return new BSpline<T>(this);
        }

        /// <summary>
        /// Translates this instance by the given translation vector.
        /// </summary>
        /// <param name="translationVector">The translation vector.</param>
        public void Translate(T translationVector)
        {
            for (int i = 0; i < m_Poles.Length; ++i)
                m_Poles[i].Add(translationVector);
            m_Bounds = null;
        }

        /// <summary>
        /// Scales this instance by the given scale factor vector.
        /// </summary>
        /// <param name="scaleFactorVector">The scale factor vector.</param>
        public void Scale(T scaleFactorVector)
        {
            for (int i = 0; i < m_Poles.Length; ++i)
                for (int ii = 0; ii < Dimension; ++ii)
                    m_Poles[i][ii] *= scaleFactorVector[ii];
            m_Bounds = null;
        }

        /// <summary>
        /// Rotates the object around an arbitrary axis using the right hand rule.
        /// </summary>
        /// <param name="rotAxisStart">The rot axis start.</param>
        /// <param name="rotAxisDir">The rot axis dir.</param>
        /// <param name="angleRad">The angle rad.</param>
        public void Rotate(T rotAxisStart, T rotAxisDir, double angleRad)
        {
            foreach (T pp in m_Poles)
                pp.RotateAsPoint(rotAxisStart, rotAxisDir, angleRad);
            m_Bounds = null;
        }

        /// <summary>
        /// Intersects the current curve with another given curve.
        /// </summary>
        /// <param name="other">The other curve.</param>
        /// <param name="tolerance">The given tolerance.</param>
        /// <returns></returns>
        public CurveIntersectionResult<T> Intersect(ICurve<T> other, double tolerance)
        {
            CurveIntersection<T> intersection = new CurveIntersection<T>(this, other, tolerance);
            return intersection.Result;
        }


        #endregion

        #region IBSplineManipulation<T> Members

        /// <summary>
        /// Splits the curve at the given parameter.
        /// </summary>
        /// <param name="u">The parameter in [MinParam..MaxParam] where we split at.</param>
        /// <param name="resultA">The start curve of the computed result. Defines [MinParam...u]</param>
        /// <param name="resultB">The end curve of the computed result. Defines [u...MaxParam]</param>
        /// <returns></returns>
        public bool SplitAt(double u, out BSpline<T> resultA, out BSpline<T> resultB)
        {
            // At either end no real split happens: the whole curve is copied to the side that
            // exists and false is returned.
            if (u - MinParam < 1e-6)
            {
                resultA = null;
                resultB = new BSpline<T>(this);
                return false;
            }
            if (MaxParam - u < 1e-6)
            {
                resultA = new BSpline<T>(this);
                resultB = null;
                return false;
            }

            int[] i_s = this.GetKnotSpanIndexAndMultiplicity(u);
            // A span below p has no full set of poles to cut at.
            if (i_s[0] < this.m_Order - 1)
            {
                resultA = null;
                resultB = null;
                return false;
            }

            int k = i_s[0];
            int s = i_s[1];

            BSpline<T> S;
            // If u is already a knot, only the copies still missing up to p are inserted, and k
            // moves to the last of them.
            if (Math.Abs(this.m_Knots[k] - u) < 1e-6)
            {
                // given knot already exists, insert as many insertions s.t. s = p - 1
                if (s < this.m_Order)
                {
                    S = new BSpline<T>(this);
                    S.InsertKnot(this.m_Knots[k], k, s, this.m_Order - s - 1);
                    k += this.m_Order - 1 - s;
                }
                else
                {
                    S = this;
                }
            }
            else
            {
                S = new BSpline<T>(this);
                S.InsertKnot(u, k, 0, this.m_Order - 1);
                k += this.m_Order - 1;
            }

            // After the insertions u has multiplicity p, so pole k-p lies on the curve and is the
            // shared end of both halves.
            s = this.m_Order - 1;

            resultA = new BSpline<T>(this.m_Order);
            resultB = new BSpline<T>(this.m_Order);

            int index = k - s;
            resultA.m_Poles = new T[index + 1];
            Array.Copy(S.m_Poles, resultA.m_Poles, resultA.m_Poles.Length);
            resultA.m_Knots = new double[resultA.PoleCount + this.m_Order];
            // Clamps the end of the first half: knots after k repeat u, so it gets p + 1 end
            // knots.
            Array.Copy(S.m_Knots, resultA.m_Knots, k + 1);
            for (int i = k + 1; i < resultA.KnotCount; ++i)
                resultA.m_Knots[i] = S.m_Knots[k];

            // copy second half of spline
            resultB.m_Poles = new T[S.m_Poles.Length - index];
            Array.Copy(S.m_Poles, index, resultB.m_Poles, 0, resultB.m_Poles.Length);
            // The shared pole would otherwise be the same object in both halves; the copy stops a
            // change to one from moving the other.
            resultB.m_Poles[0] = (T)resultB.m_Poles[0].Copy();

            resultB.m_Knots = new double[resultB.PoleCount + this.m_Order];
            resultB.m_Knots[0] = S.m_Knots[k - s + 1];

            int lastInsertedKnotIndex = (S.m_Knots.Length - k + s) - 1;
            Array.Copy(S.m_Knots, k - s + 1, resultB.m_Knots, 1, lastInsertedKnotIndex);

            for (int i = lastInsertedKnotIndex + 1; i < resultB.KnotCount; ++i)
                resultB.m_Knots[i] = S.m_Knots[S.m_Knots.Length - 1];

            // A half with fewer poles than the order cannot be evaluated, so it is dropped and the
            // split counts as failed.
            if (resultA.PoleCount < this.m_Order) resultA = null;
            if (resultB.PoleCount < this.m_Order) resultB = null;

            if (resultA == null || resultB == null)
                return false;

            return true;
        }

        /// <summary>
        /// Creates a new pole on the curve at the given parameter.
        /// </summary>
        /// <param name="u">The parameter in [MinParam..MaxParam] where we split at.</param>
        /// <returns></returns>
        public bool CreatePoleOnCurveAt(double u)
        {
            if (u - MinParam < 1e-6)
                return false;

            if (MaxParam - u < 1e-6)
                return false;

            int[] i_s = this.GetKnotSpanIndexAndMultiplicity(u);
            if (i_s[0] < this.m_Order - 1)
                return false;

            // Bounds are cleared before the insertion; InsertKnot clears them as well.
            m_Bounds = null;    // invalidate bounds

            int k = i_s[0];
            int s = i_s[1];

            if (Math.Abs(this.m_Knots[k] - u) < 1e-6)
            {
                // exists knot to create a pole
                if (s < this.m_Order)
                {
                    InsertKnot(this.m_Knots[k], k, s, this.m_Order - s - 1);
                    return true;
                }
                return true;
            }

            InsertKnot(u, k, 0, this.m_Order - 1);
            return true;
        }

        /// <summary>
        /// Runs the Boehm knot inserting algorithm with simultaneously multiple knot insertions.
        /// </summary>
        /// <param name="u">The parameter in [MinParam..MaxParam] where we insert the knot.</param>
        /// <param name="k">The span index.</param>
        /// <param name="s">The multiplicity at index k.</param>
        /// <param name="numInsertions">The number of insertions. Ensures MaximumMultiplicity = s + numInsertions &lt; OrderOfCurve.</param>
        public void InsertKnot(double u, int k, int s, int numInsertions)
        {
            // ensure maximum multiplicity
            if (s + numInsertions >= this.m_Order)
                return;

            // insert the new knot u multiple times
            double[] oldKnots = this.m_Knots;
            this.m_Knots = new double[oldKnots.Length + numInsertions];
            oldKnots.CopyTo(this.m_Knots, 0);

            int j;
            // The new knots go in right after index k; the old knots after k are moved up by
            // numInsertions below.
            for (j = 1; j <= numInsertions; ++j)
                this.m_Knots[j + k] = u;

            if (k + 1 < oldKnots.Length)
            {
                for (j = k + 1; j < oldKnots.Length; ++j)
                    this.m_Knots[j + numInsertions] = oldKnots[j];
            }

            int p = this.m_Order - 1;

            // poles[i, d] holds the affected poles after d insertions. Only the p - s + 1 poles
            // from k-p to k-s change.
            T[,] poles = new T[p - s + 1, numInsertions + 1];

            int npol_p = k - p;   // poles[0]
            for (int i = 0; i < p - s + 1; ++i)
                poles[i, 0] = (T)this.m_Poles[i + npol_p].Copy();

            int ileft = k - p;
            for (int d = 1; d <= numInsertions; d++)
            {
                int ileft_d_s = k - p + d;
                for (int i = ileft_d_s; i <= k - s; ++i)
                {
                    int k_d_s = i - ileft;
                    // alfa is the width of the old knot span that pole i depends on. For width 0,
                    // which happens with repeated knots, the pole is copied so that no division by
                    // zero takes place.
                    double alfa = oldKnots[i + p - d + 1] - oldKnots[i];

                    if (alfa > 1e-6)
                    {
                        double coef = (u - oldKnots[i]) / alfa;
                        // Lerp takes the earlier pole first, so coef = 0 gives the left pole; this
                        // order has to match (u - knots[i]) / alfa.
                        poles[k_d_s, d] = (T)VectorOps.Lerp(poles[k_d_s - 1, d - 1], poles[k_d_s, d - 1], coef);
                    }
                    else
                    {
                        poles[k_d_s, d] = (T)poles[k_d_s, d - 1].Copy();
                    }
                }
            }

            List<T> cv_new = new List<T>(this.m_Poles);
            // Removes the old affected poles k-p..k-s; new ones go in at the same place below.
            if (k - s - (k - p) + 1 > 0) cv_new.RemoveRange(k - p, k - s - (k - p) + 1);

            // Adds the diagonal poles[j, j] (the left side of the new net) and then the last row
            // poles[p-s, jj] in reverse (the right side). Together that is p - s + 1 +
            // numInsertions poles, which keeps PoleCount + Order equal to KnotCount.
            for (j = 0; j <= numInsertions; ++j)
                cv_new.Insert(k - p + j, poles[j, j]);

            int jj = numInsertions - 1;
            while (jj >= 0)
            {
                cv_new.Insert(k - p + j, poles[p - s, jj]);

                jj--;
                j++;
            }

            this.m_Poles = cv_new.ToArray();

            // The control net changed, so cached bounds have to be rebuilt on next access.
            this.m_Bounds = null;
        }

        /// <summary>
        /// Runs the Boehm knot removing algorithm with simultaneously multiple knot removal.
        /// </summary>
        /// <param name="k">The index in m_knots.</param>
        /// <param name="s">The multiplicity at index k.</param>
        /// <param name="numRemovals">The number of removals with restrictions: numRemovals &lt;= s and numRemovals &lt; orderOfCurve.</param>
        public void RemoveKnot(int k, int s, int numRemovals)
        {
            if (numRemovals == 0)
                return;
            // Leaves the end knots and their clamp groups alone; only inner knots can be removed.
            if (k < this.m_Order || k >= this.m_Knots.Length - this.m_Order)
                return;
            if (s - numRemovals < 0)
                return;

            IVector[] temp = new IVector[2 * numRemovals + 1];

            int first = k - this.m_Order + 1;
            int last = k - s;

            double u = this.m_Knots[k];
            for (int r = 0; r < numRemovals; ++r)
            {
                int off = first - 1;      // diff in index between temp and poles arrays
                int i = first, j = last; 

                temp[0] = this.m_Poles[off];
                // temp is filled inward from the two fixed poles that bound the affected range,
                // indices off and last+1.
                temp[last + 1 - off] = this.m_Poles[last + 1];

                // start removing process at this index
                int ii = 1;    // left --> offset from current poles
                int jj = last - off;   //right -->  offset from current poles

                // update poles until the process crosses (two steps)
                while (j - i > r)
                {
                    double alpha = (u - this.m_Knots[i]) / (this.m_Knots[i + this.m_Order + r] - this.m_Knots[i]);
                    double beta = (u - this.m_Knots[j - r]) / (this.m_Knots[j + this.m_Order] - this.m_Knots[j - r]);

                    temp[ii] = temp[ii - 1].Copy();
                    temp[ii].Scale(-(1.0 - alpha));
                    temp[ii].Add(this.m_Poles[i]);
                    temp[ii].Scale(1.0 / alpha);

                    temp[jj] = temp[jj + 1].Copy();
                    temp[jj].Scale(-beta);
                    temp[jj].Add(this.m_Poles[j]);
                    temp[jj].Scale(1.0 / (1.0 - beta));

                    i++; ii++;
                    j--; jj--;
                }

                i = first;
                j = last;
                while (j - i > r)
                {
                    // Results are written back only after both sides are done, because the loop
                    // above still reads the old values of these poles.
                    this.m_Poles[i] = (T)temp[i - off];
                    this.m_Poles[j] = (T)temp[j - off];

                    i++; j--;
                }

                // Each further removal takes in one more pole on each side.
                --first;
                ++last;
            }

            //removing of unused poles is now neccessary

            // move knots
            for (int i = k + 1; i < this.m_Knots.Length; ++i)
                this.m_Knots[i - numRemovals] = this.m_Knots[i];

            // resize knot array
            Array.Resize<double>(ref this.m_Knots, this.m_Knots.Length - numRemovals);

            // remove unnecessary poles

            int fout = (2 * k - s - this.m_Order + 1) / 2;
            int i1 = fout;

            for (int jj1 = 1; jj1 < numRemovals; ++jj1)
            {
                // remove 1/2 poles at left of knot u and 1/2 poles at right of knot u
                if (jj1 % 2 == 1)
                    i1++;
                else
                    fout--;

                k++;
            }

            List<T> cv_new = new List<T>(this.m_Poles);
            // Poles fout..i1 are dropped; with numRemovals = 1, fout and i1 are equal, so one
            // pole is removed.
            cv_new.RemoveRange(fout, i1 - fout + 1);
            this.m_Poles = cv_new.ToArray();
            this.m_Bounds = null;
        }

        /// <summary>
        /// Converts this B-Spline to a B-Spline of a given order.
        /// </summary>
        /// <param name="newOrder">The new order.</param>
        public void ConvertToOrder(int newOrder)
        {
            if (newOrder == this.m_Order)
                return;

            // Only raising the order is supported; a lower newOrder leaves the curve as it is.
            if(newOrder > this.m_Order)
                this.ElevateOrder(newOrder);
        }

        /// <summary>
        /// Appends the specified spline.
        /// </summary>
        /// <param name="s">The spline.</param>
        /// <param name="forceOrderConversion">if set to <c>true</c> forces order conversion.</param>
        /// <returns></returns>
        public bool Append(BSpline<T> s, bool forceOrderConversion)
        {
            if (s.m_Order != this.m_Order && !forceOrderConversion)
                return false;

            bool closesLoop = false;
            BSpline<T> copy = new BSpline<T>(s);

            // Joins only when this curve's end touches the other curve's start or end (distance
            // squared below 1e-4). In the second case a copy is reversed, so s itself is never
            // changed.
            if (s.StartPoint.DistanceToSqu(this.EndPoint) < 1e-4)
                closesLoop = true;
            else if (s.EndPoint.DistanceToSqu(this.EndPoint) < 1e-4)
            {
                closesLoop = true;
                copy.Reverse();
            }

            if (!closesLoop)
                return false;

            if (forceOrderConversion)
            {
                // Both curves are raised to the higher order. this is raised first, so this.Order
                // already holds the common order for the copy.
                this.ConvertToOrder(Math.Max(this.Order, copy.Order));
                copy.ConvertToOrder(this.Order);
            }

            // concat poles
            int newPolesLength = this.m_Poles.Length + copy.m_Poles.Length - 1;
            int newKnotsLength = newPolesLength + this.m_Order;
            // The last knot of this is overwritten: the copied knots start at its position, past
            // the first Order clamp knots of the other curve.
            int oldKnotsLength = this.m_Knots.Length - 1;
            // Moves the other knot vector so that it starts where this one ends, so the parameters
            // keep increasing across the joint.
            double knotOffset = this.m_Knots[this.m_Knots.Length - 1] - copy.m_Knots[0];

            // offset new knots by last knot of this knot vector
            for (int i = 0; i < copy.m_Knots.Length; ++i)
                copy.m_Knots[i] = copy.m_Knots[i] + knotOffset;

            // extend knots array
            Array.Resize<double>(ref this.m_Knots, newKnotsLength);
            Array.Copy(copy.m_Knots, this.m_Order, this.m_Knots, oldKnotsLength, copy.m_Knots.Length - this.m_Order);
            
            // same for poles
            int oldPolesLength = this.m_Poles.Length;

            Array.Resize<T>(ref this.m_Poles, newPolesLength);
            // The first pole of the other curve is left out, because it is the same point as this
            // curve's last pole.
            Array.Copy(copy.m_Poles, 1, this.m_Poles, oldPolesLength, copy.m_Poles.Length - 1);

            this.m_Bounds = null;
            return true;
        }

        /// <summary>
        /// Scales and biases the knots .
        /// </summary>
        /// <param name="minKnotValue">The minKnotValue.</param>
        /// <param name="maxKnotValue">The maxKnotValue.</param>
        public void ScaleAndBiasKnots(double minKnotValue, double maxKnotValue)
        {
            double length = maxKnotValue - minKnotValue;
            double paramLength = this.MaxParam - this.MinParam;
            double paramStart = this.MinParam;
            for (int i = 0; i < this.m_Knots.Length; ++i)
            {
                // Maps [MinParam, MaxParam] linearly onto [minKnotValue, maxKnotValue]. Example:
                // knots 0..2 to 10..20 takes 1 to 15. A curve with MinParam equal to MaxParam
                // divides by zero.
                double factor = (this.m_Knots[i] - paramStart) / paramLength;
                this.m_Knots[i] = factor * length + minKnotValue;
            }
        }

        /// <summary>
        /// Forces the B-Spline segment to be the same as a piecewise Bezier-Spline consisting
        /// of Bezier segments.
        /// </summary>
        public void ForceBezierSegments()
        {
            double[] knots;
            int[] mults;
            this.GetKnotValuesAndMultiplicities(out knots, out mults);

            int deg = m_Order - 1;
            int k = m_Order;

            // Each inner knot is raised to multiplicity p so that the curve breaks into Bezier
            // segments. k tracks where the knot is after the earlier insertions and assumes a
            // clamped start of Order knots.
            for (int i = 1; i < knots.Length - 1; ++i)
            {
                if (mults[i] < deg)
                    this.InsertKnot(knots[i], k + mults[i] - 1, mults[i], deg - mults[i]);
                
                k += deg;
            }
        }

        /// <summary>
        /// Builds a cubic spline given the positions and tangents at given points.
        /// Note: leftTangent and rightTangent must not be null.
        /// </summary>
        /// <param name="points">Given points.</param>
        /// <param name="tangents">right tangents.</param>
        /// <param name="knotValues">knot values to be assigned.</param>
        /// <returns>
        /// Valid BSpline or null if an error occured.
        /// An error is when the dimension between the poles mismatch or if the length of points and tangents array and the
        /// knotValue array mismatch.
        /// </returns>
        public static BSpline<T> BuildCubicSpline(T[] points, T[] tangents, double[] knotValues)
        {
            return BuildCubicSpline(points, tangents, tangents, knotValues, 0.0);
        }

        /// <summary>
        /// Builds a cubic spline given the positions and tangents at given points.
        /// Note: leftTangent and rightTangent must not be null.
        /// </summary>
        /// <param name="points">Given points.</param>
        /// <param name="tangents">right tangents.</param>
        /// <param name="knotValues">knot values to be assigned.</param>
        /// <param name="tangentLengthFactor">A factor to multiply the tangent with.
        /// Note: not after exprerience. could cause bending if the curve.</param>
        /// <returns>
        /// Valid BSpline or null if an error occured.
        /// An error is when the dimension between the poles mismatch or if the length of points and tangents array and the
        /// knotValue array mismatch.
        /// </returns>
        public static BSpline<T> BuildCubicSpline(T[] points, T[] tangents, double[] knotValues,
            double tangentLengthFactor)
        {
            return BuildCubicSpline(points, tangents, tangents, knotValues, tangentLengthFactor);
        }

        /// <summary>
        /// Builds a cubic spline given the positions and tangents at given points.
        /// </summary>
        /// <param name="points">Given points.</param>
        /// <param name="leftTangent">left tangents.</param>
        /// <param name="rightTangent">right tangents.</param>
        /// <param name="knotValues">knot values to be assigned.</param>
        /// <returns>
        /// Valid BSpline or null if an error occured.
        /// An error is when the dimension between the poles mismatch or if the length of points and tangents array and the
        /// knotValue array mismatch.
        /// </returns>
        public static BSpline<T> BuildCubicSpline(T[] points, T[] leftTangents, T[] rightTangents, double[] knotValues)
        {
            return BuildCubicSpline(points, leftTangents, rightTangents, knotValues, 0.0);
        }

        /// <summary>
        /// Builds a cubic spline given the positions and tangents at given points.
        /// </summary>
        /// <param name="points">Given points.</param>
        /// <param name="leftTangent">left tangents.</param>
        /// <param name="rightTangent">right tangents.</param>
        /// <param name="knotValues">knot values to be assigned.</param>
        /// <param name="tangentLengthFactor">A factor to multiply the tangent with.
        /// Note: not after exprerience. could cause bending if the curve.</param>
        /// <returns>
        /// Valid BSpline or null if an error occured.
        /// An error is when the dimension between the poles mismatch or if the length of points and tangents array and the
        /// knotValue array mismatch.
        /// </returns>
        public static BSpline<T> BuildCubicSpline(T[] points, T[] leftTangents, T[] rightTangents, double[] knotValues, double tangentLengthFactor)
        {
            BSpline<T> spline = new BSpline<T>(4);
            // For n points the cubic gets 3n-2 poles (one point, plus a handle on each inner side)
            // and 3n+2 knots: one extra at each end and each value three times. Example: n = 3
            // gives 7 poles and 11 knots.
            spline.m_Knots = new double[knotValues.Length * 3 + 2];
            spline.m_Poles = new T[points.Length * 3 - 2];

            int knot_idx = 1;
            int pole_idx = 0;
            spline.m_Knots[0] = knotValues[0];

            double distToPrevPole = 0;
            double distToNextPole = 0;

            T leftTangent = default(T); 
            T rightTangent = default(T); 

            for (int i = 0; i < points.Length; ++i)
            {
                if (i > 0)
                {
                    // With a factor > 0 only the direction of each tangent is used, and the handle
                    // length is the segment length times the factor; otherwise the tangent vector
                    // is taken as the handle offset.
                    if (tangentLengthFactor > 0)
                    {
                        leftTangent = (T)leftTangents[i].Copy();
                        leftTangent.Normalize();
                        spline.m_Poles[pole_idx++] =
                            (T)VectorOps.Subtract(points[i], VectorOps.Scale(leftTangent, distToPrevPole * tangentLengthFactor));
                    }
                    else
                        spline.m_Poles[pole_idx++] = (T)VectorOps.Subtract(points[i], leftTangents[i]);
                }

                spline.m_Poles[pole_idx++] = (T)points[i].Copy();

                if (i < points.Length - 1)
                {
                    if (tangentLengthFactor > 0)
                    {
                        distToNextPole = points[i].DistanceTo(points[i + 1]);    // get length of the segment

                        rightTangent = (T)rightTangents[i].Copy();
                        rightTangent.Normalize();

                        spline.m_Poles[pole_idx++] =
                            (T)VectorOps.Add(points[i], VectorOps.Scale(rightTangent, distToNextPole * tangentLengthFactor));

                        // The length of the outgoing segment is kept for the incoming handle of
                        // the next point, which covers the same segment.
                        distToPrevPole = distToNextPole;
                    }
                    else
                        spline.m_Poles[pole_idx++] = (T)VectorOps.Add(points[i], rightTangents[i]);
                }

                for (int j = 0; j < 3; ++j)
                    spline.m_Knots[knot_idx++] = knotValues[i];
            }

            spline.m_Knots[spline.m_Knots.Length - 1] = knotValues[knotValues.Length - 1];
            return spline;
        }

        /// <summary>
        /// Creates a simple paramterized smoot cubic spline given a list of points and tangents which guarantees to be C1 continuous.
        /// </summary>
        /// <param name="points">The points through which the spline interpolates.</param>
        /// <param name="startTangent">The start tangent. If this is null, then the points[0] and points[1] decide which start tangent to take.</param>
        /// <param name="endTangent">The end tangent. If this is null, then the points[size - 1] and points[size - 2] decide which start tangent to take.</param>
        /// <param name="straightLineTolerance">The straight line tolerance.</param>
        /// <returns></returns>
        public static BSpline<T> SimpleSmoothSpline(T[] points, T startTangent, T endTangent, double straightLineTolerance = 0.01)
        {
            return SimpleSmoothSpline(points, startTangent, endTangent, null, straightLineTolerance);
        }

        /// <summary>
        /// Creates a simple paramterized smoot cubic spline given a list of points and tangents which guarantees to be C1 continuous.
        /// </summary>
        /// <param name="points">The points through which the spline interpolates.</param>
        /// <param name="startTangent">The start tangent. If this is null, then the points[0] and points[1] decide which start tangent to take.</param>
        /// <param name="endTangent">The end tangent. If this is null, then the points[size - 1] and points[size - 2] decide which start tangent to take.</param>
        /// <param name="knotValuesAtPoints">The knot values at points. If this is null, then the integer values 
        /// from 0 to points.Length are taken for knot values.</param>
        /// <param name="straightLineTolerance">The straight line tolerance.</param>
        /// <returns></returns>
        public static BSpline<T> SimpleSmoothSpline(T[] points, T startTangent, T endTangent, 
            double[] knotValuesAtPoints, double straightLineTolerance = 0.01)
        {
            // The internal knot array uses the given values or, by default, 0..n-1; it needs at
            // least two points.
            if (knotValuesAtPoints != null && knotValuesAtPoints.Length != points.Length)
                throw new ArgumentException("length mismatch knotValuesAtPoints <> points");

            // save tangent at point
            T[] tans = new T[points.Length];

            // create main parameter space
            double[] m_knotValuesAtPoints = new double[points.Length];

            // compute left tangent
            if(startTangent != null) tans[0] = (T)startTangent.Copy();
            else                     tans[0] = (T)VectorOps.Subtract(points[1], points[0]);
            tans[0].Normalize();

            // compute right tangent
            if (endTangent != null) tans[tans.Length - 1] = (T)endTangent.Copy();
            else                    tans[tans.Length - 1] = (T)VectorOps.Subtract(points[points.Length - 1], points[points.Length - 2]);
            tans[tans.Length - 1].Normalize();

            // set default param knot values
            if (knotValuesAtPoints == null)
            {
                m_knotValuesAtPoints[0] = 0;
                m_knotValuesAtPoints[m_knotValuesAtPoints.Length - 1] = points.Length - 1;
            }
            else
                Array.Copy(knotValuesAtPoints, m_knotValuesAtPoints, m_knotValuesAtPoints.Length);

            // compute intermediate tangents and parameter space
            for (int i = 1; i < points.Length - 1; ++i)
            {
                tans[i] = (T)VectorOps.Subtract(points[i + 1], points[i - 1]);
                tans[i].Normalize();

                if (knotValuesAtPoints == null)
                    m_knotValuesAtPoints[i] = i;
            }

            // if 3 points are straight line, make tangents equal to left | right tangent
            for (int i = 2; i < points.Length - 2; ++i)
            {
                var seg1 = new Line<T>(points[i - 2],
                    (T) VectorOps.Subtract(points[i - 1], points[i - 2]));
                double dist1 = seg1.DistanceTo(points[i], false);

                if (dist1 <= straightLineTolerance)
                {
                    tans[i] = (T)tans[i - 1].Copy();
                    continue;
                }

                var seg2 = new Line<T>(points[i + 2],
                    (T)VectorOps.Subtract(points[i + 1], points[i + 2]));
                double dist2 = seg2.DistanceTo(points[i], false);

                if (dist2 <= straightLineTolerance)
                {
                    tans[i] = (T)tans[i + 1].Copy();
                }
            }

            // compute spline
            BSpline<T> spline = new BSpline<T>(4);
            spline.m_Knots = new double[points.Length * 3 + 2];
            spline.m_Poles = new T[points.Length * 3 - 2];

            int knot_idx = 1;
            int pole_idx = 0;
            spline.m_Knots[0] = m_knotValuesAtPoints[0];

            for (int i = 0; i < points.Length; ++i)
            {
                if (i > 0)
                {
                    // Handles are a third of the chord to the neighbour, the usual cubic
                    // Hermite-to-Bezier spacing, so the tangent is the same length on both sides
                    // of a point and the join is C1.
                    var v = (T)VectorOps.Multiply(tans[i], points[i].DistanceTo(points[i - 1]) * 0.3333);

                    spline.m_Poles[pole_idx++] =
                      (T)VectorOps.Subtract(points[i], v);
                }

                spline.m_Poles[pole_idx++] = (T)points[i].Copy();

                if (i < points.Length - 1)
                {
                    var v = (T)VectorOps.Multiply(tans[i], points[i].DistanceTo(points[i + 1]) * 0.3333);

                    spline.m_Poles[pole_idx++] = (T)VectorOps.Add(points[i], v);
                }

                for (int j = 0; j < 3; ++j)
                    spline.m_Knots[knot_idx++] = m_knotValuesAtPoints[i];
            }

            spline.m_Knots[spline.m_Knots.Length - 1] = m_knotValuesAtPoints[m_knotValuesAtPoints.Length - 1];
            return spline;
        }

        /// <summary>
        /// Builds the n-th derivative curve.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="n">The n-th.</param>
        /// <returns></returns>
        public static BSpline<T> DerivativeCurve(BSpline<T> source, int n)
        {
            // Each derivative lowers the order by one and drops the first and last knot; pole i is
            // p * (P[i+1] - P[i]) / (knots[i+p+1] - knots[i+1]).
            BSpline<T> result = new BSpline<T>(source.m_Order - 1);
            result.m_Knots = new double[source.KnotCount - 2];
            Array.Copy(source.m_Knots, 1, result.m_Knots, 0, source.KnotCount - 2);

            double p = source.m_Order - 1;
            int deg = source.m_Order - 1;
            double[] knotArray = result.m_Knots;

            List<T> poles = new List<T>();
            for (int i = 0; i < source.PoleCount - 1; ++i)
            {
                T dpi = (T)VectorOps.Subtract(source.Poles[i + 1], source.Poles[i]);
                // knotArray has already lost its first knot, so index i + deg here is source knot
                // i + p + 1.
                dpi.Scale(p / (knotArray[i + deg] - knotArray[i]));
                poles.Add(dpi);
            }

            result.m_Poles = poles.ToArray();
            if(n > 1)
                return DerivativeCurve(result, n - 1);

            return result;
        }

        /// <summary>
        /// Cuts a spline between a given minimum and maximum parameter.
        /// Works even if minParam is greater than maxParam by building an Append of
        /// source[minParam, maxParam] and source[minParam, maxParam].
        /// Only closed splines are allowed to cross their start and end points like this.
        /// </summary>
        /// <param name="source">The spline to segment.</param>
        /// <param name="minU">The start parameter of the segment.</param>
        /// <param name="maxU">The end parameter of the segment.</param>
        /// <returns></returns>
        public static BSpline<T> Segment(BSpline<T> source, double minU, double maxU)
        {
            // Both bounds are clamped into the parameter range; a segment shorter than 1e-4 gives
            // null.
            minU = Math.Max(Math.Min(minU, source.MaxParam), source.MinParam);
            maxU = Math.Max(Math.Min(maxU, source.MaxParam), source.MinParam);

            if (Math.Abs(maxU - minU) < 1e-4)
                return null;

            BSpline<T> b1, b2, res;

            // in this case we have a curve drawn across its start and end point
            if (maxU < minU) 
            {
                if (!source.Closed)
                    return null;

                // split at min
                source.SplitAt(minU, out b1, out b2);

                // split at max
                source.SplitAt(maxU, out b1, out res);

                // merge both
                if (b2 == null && b1 == null)
                    return null;
                else if (b2 != null && b1 != null)
                    b2.Append(b1, true);
                else if (b1 != null)
                    b2 = b1;

                return b2;
            }            

            // normal case
            source.SplitAt(minU, out b1, out res);
            if (res == null)
                return null;

            // maxU is still in the parameters of the original curve, because SplitAt keeps knot
            // values.
            res.SplitAt(maxU, out b2, out b1);
            return b2;
        }

        /// <summary>
        /// Compares two splines and return true if they are equal.
        /// </summary>
        /// <param name="a">The first spline.</param>
        /// <param name="b">The second spline.</param>
        /// <param name="tolerance">The tolerance between poles of the splines.</param>
        /// <returns></returns>
        public static bool Compare(BSpline<T> a, BSpline<T> b, double tolerance)
        {
            if (a.m_Order != b.m_Order)
                return false;

            if (a.m_Poles.Length != b.m_Poles.Length)
                return false;

            double squTolerance = tolerance * tolerance;            
            int j = 0;
            int incr = 1;
            bool reversed = false;

            // The poles may match in either direction; if a's first pole is at b's end, b's poles
            // are compared from the end backward.
            if (a.m_Poles[0].DistanceToSqu(b.StartPoint) > squTolerance)
            {
                if (a.m_Poles[0].DistanceToSqu(b.EndPoint) > squTolerance)
                    return false;
                else
                {
                    j = b.m_Poles.Length - 1;
                    incr = -1;
                    reversed = true;
                }                
            }
            j += incr;
            for (int i = 1; i < a.m_Poles.Length; ++i)
            {
                if (a.m_Poles[i].DistanceToSqu(b.m_Poles[j]) > squTolerance)                
                    return false;                
                
                j += incr;
            }

            // check knot values
            double ratio = a.MaxParam / b.MaxParam;
            double[] knots = new double[b.m_Knots.Length];
            Array.Copy(b.m_Knots, knots, knots.Length);
            if (Math.Abs(ratio - 1) > 1e-5)
            {
                for (int i = 0; i < knots.Length; ++i)
                    knots[i] *= ratio;
            }

            double maxParam = knots[knots.Length - 1];
            if (reversed)
                Array.Reverse(knots);
            // When reversed, mirrored as maxParam - k for comparison with a; only knot values and
            // multiplicities at a's distinct knots are compared, within 1e-4.
            for (int i = 0; reversed && i < knots.Length; ++i)
                knots[i] = maxParam - knots[i];

            int[] spanIdx = new int[] { -1, 0 };
            do
            {
                // Jumps to the last copy of the next distinct knot of a, then checks that all its
                // copies match in b.
                spanIdx = a.GetKnotSpanIndexAndMultiplicity(a.m_Knots[spanIdx[0] + 1]);
                double kxval = a.m_Knots[spanIdx[0]];
                for (int i = spanIdx[0] - spanIdx[1] + 1; i <= spanIdx[0]; ++i)
                {
                    if (Math.Abs(knots[i] - kxval) > 1e-4)
                        return false;
                }
            }
            while (spanIdx[0] != a.m_Knots.Length - 1);

            return true;
        }

        #endregion

        /// <summary>
        /// Gets the span index of the current curve.
        /// </summary>
        /// <param name="u">The param in [MinParam..MaxParam].</param>
        /// <returns>The start index kxk.</returns>
        protected int GetKnotSpanIndex(double u)
        {
            // out of bounds left
            if (u < m_Knots[0])
                return -1;

            // out of bounds right
            if (u > m_Knots[m_Knots.Length - 1])
                return -1;

            // search up-wards    
            for (int i = m_Order; i < m_Knots.Length; ++i)
            {
                if (u <= m_Knots[i])
                    return i - 1;
            }
            // Only reached when the search loop finds no knot >= u, which the right bound check
            // above already excludes.
            return m_Knots.Length - 1;
        }

        /// <summary>
        /// Gets the span index and multiplicity of u.
        /// </summary>
        /// <param name="u">The parameter in [MinParam..MaxParam].</param>
        /// <returns>
        /// Index [0] denotes the index of knots at which "u" could be found or -1 if the value could not be found or is out of bounds.
        /// Index [1] denotes the multiplicity at index [0].
        /// </returns>
        protected int[] GetKnotSpanIndexAndMultiplicity(double u)
        {
            // out of bounds left
            if (u < m_Knots[0])
                return new int[] { -1, -1 };

            // out of bounds right
            if (u > m_Knots[m_Knots.Length - 1])
                return new int[] { -1, -1 };

            // search up-wards            
            for (int i = m_Order; i < m_Knots.Length; ++i)
            {
                if (u < m_Knots[i])
                {
                    int m = 1;
                    // Counts how often the left knot of the span is repeated, so the result is the
                    // multiplicity of knots[i-1] even though u itself is not a knot.
                    while (i - m - 1 >= 0 && m_Knots[i - 1] == m_Knots[i - 1 - m])
                        ++m;

                    return new int[] { i - 1, m };
                }
                else if (u == m_Knots[i]) // we found u therefore count multiplicity by evaluating the next
                {
                    int m = 1;
                    // Moves past the matching knot; the loop then stops on the first different
                    // knot, so i - 1 is the last copy of u.
                    ++i;
                    while (i < m_Knots.Length && m_Knots[i] == m_Knots[i - m])
                    {
                        ++m;
                        ++i;
                    }

                    return new int[] { i - 1, m };
                }
            }

            return new int[] { -1, -1 };
        }

        /// <summary>
        /// Gets all knot values and all multiplicities concataned.
        /// </summary>
        /// <param name="knots">The knots.</param>
        /// <param name="multiplicities">The multiplicities.</param>
        protected void GetKnotValuesAndMultiplicities(out double[] knots, out int[] multiplicities)
        {
            int size = 1;
            for (int i = 1; i < m_Knots.Length; ++i)
            {
                if (m_Knots[i] - m_Knots[i - 1] > 1e-4)
                    ++size;
            }

            knots = new double[size];
            multiplicities = new int[size];

            int k = 0;
            knots[0] = m_Knots[0];
            multiplicities[0] = 1;
            for (int i = 1; i < m_Knots.Length; ++i)
            {
                // new knot found
                if (m_Knots[i] - knots[k] > 1e-4)
                {
                    ++k;
                    knots[k] = m_Knots[i];
                    multiplicities[k] = 1;
                }
                else
                {
                    ++multiplicities[k];
                }
            }
        }

        /// <summary>
        /// Returns the Order non-zero basis values on span i at u, using the triangular recurrence;
        /// they are meant to be multiplied with poles i-p..i. A zero denominator, as at repeated
        /// knots, yields 0 for that term instead of a division by zero.
        /// </summary>
        protected double[] CalcBases(int i, double u)
        {
            double[] bases = new double[this.m_Order];
            bases[0] = 1;

            double[,] funcs = new double[2, this.m_Order];
            try
            {
                double saved, tl;
                for (int p = 1; p < this.m_Order; ++p)
                {
                    // funcs[0] holds u minus the left knots and funcs[1] the right knots minus u,
                    // so each degree step reuses the differences of the previous degree.
                    funcs[0, p] = u - m_Knots[i + 1 - p];
                    funcs[1, p] = m_Knots[i + p] - u;
                    saved = 0.0;

                    for (int r = 0; r < p; ++r)
                    {
                        tl = funcs[1, r + 1] + funcs[0, p - r];
                        if (tl > 0.0)
                        {
                            tl = bases[r] / tl;
                        }
                        else
                        {
                            tl = 0;
                        }
                        // saved carries the right-hand part of one basis function over to the
                        // next, so each degree pass takes only p multiplications.
                        bases[r] = saved + funcs[1, r + 1] * tl;
                        saved = funcs[0, p - r] * tl;
                    }

                    bases[p] = saved;
                }
            }
            catch (Exception e)
            {
                throw new InvalidOperationException("BSpline::CalcBases failed", e);
            }
            return bases;
        }

        protected double[,] CalcDerivedBases(int i, int k, double u)
        {
            // Basis-function derivatives by the standard triangular scheme: row 0 holds the basis
            // values, row kk the kk-th derivatives of the Order non-zero functions on span i.
            // Unlike CalcBases, a zero knot difference here is not guarded and divides by zero.
            double[,] dBi = new double[k + 1, this.m_Order];
            double[,] ndu = new double[this.m_Order, this.m_Order];
            double[,] a = new double[2, this.m_Order];
            double[,] d = new double[2, this.m_Order];

            ndu[0, 0] = 1;
            for (int p = 1; p < this.m_Order; ++p)
            {
                d[0, p] = u - m_Knots[i + 1 - p];
                d[1, p] = m_Knots[i + p] - u;
                double saved = 0.0;

                for (int r = 0; r < p; ++r)
                {
                    // ndu keeps basis values in its upper triangle and the knot differences that
                    // later divide the derivative terms in its lower triangle; both halves are
                    // read again below.
                    ndu[p, r] = d[1, r + 1] + d[0, p - r];
                    double temp = ndu[r, p - 1] / ndu[p, r];
                    ndu[r, p] = saved + d[1, r + 1] * temp;
                    saved = d[0, p - r] * temp;
                }

                ndu[p, p] = saved;
            }

            for (int j = 0; j < this.m_Order; ++j)
                dBi[0, j] = ndu[j, this.m_Order - 1];

            // For each basis function r the coefficients a are built row by row; d_ptr and dd_ptr
            // swap each pass so the previous row is kept without copying.
            for (int r = 0; r < this.m_Order; ++r)
            {
                int d_ptr = 0;
                int dd_ptr = 1;
                a[0, 0] = 1.0;

                for (int kk = 1; kk <= k; ++kk)
                {
                    double dd = 0.0;
                    int rk = r - kk;
                    int spk = this.m_Order - 1 - kk;

                    if (r >= kk)
                    {
                        a[dd_ptr, 0] = a[d_ptr, 0] / ndu[spk + 1, rk];
                        dd = a[dd_ptr, 0] * ndu[rk, spk];
                    }

                    int j1;
                    int j2;
                    // j1 and j2 limit the sum to the indices where the lower-degree basis
                    // functions are non-zero, so ndu is never read outside the triangle filled
                    // above.
                    if (rk >= -1)
                        j1 = 1;
                    else
                        j1 = -rk;

                    if (r - 1 <= spk)
                        j2 = kk - 1;
                    else
                        j2 = this.m_Order - 1 - r;

                    int j = j1;
                    while(j <= j2)
                    {
                        a[dd_ptr, j] = (a[d_ptr, j] - a[d_ptr, j - 1]) / ndu[spk + 1, rk + j];
                        dd += a[dd_ptr, j] * ndu[rk + j, spk];
                        ++j;
                    }

                    if (r <= spk)
                    {
                        a[dd_ptr, kk] = -a[d_ptr, kk - 1] / ndu[spk + 1, r];
                        dd += a[dd_ptr, kk] * ndu[r, spk];
                    }

                    dBi[kk, r] = dd;
                    j = d_ptr;
                    d_ptr = dd_ptr;
                    dd_ptr = j;
                }
            }

            // The raw sums still need the factor p!/(p-k)!; for a cubic (p = 3) the first row is
            // scaled by 3 and the second by 3 * 2 = 6.
            int ppkk_tmp = this.m_Order - 1;
            int ppkk = this.m_Order - 1;

            for (int kk = 1; kk <= k; ++kk)
            {
                for (int j = 0; j <= ppkk; ++j)
                    dBi[kk, j] *= ppkk_tmp;

                // Running product of p, p-1, ..., so row kk gets p*(p-1)*...*(p-kk+1).
                ppkk_tmp *= ppkk - kk;
            }

            return dBi;
        }

        /// <summary>
        /// Raises the rational Bezier curve to the desired order.
        /// </summary>
        protected void ElevateOrder(int newOrder)
        {
            // implementation after "Piegl L., Tiller W. - The NURBS Book 2nd Edition.pdf - P355.pdf"
            if (newOrder <= this.m_Order)
                return;

            double[] knots;
            int[] mults;

            this.GetKnotValuesAndMultiplicities(out knots, out mults);

            int ik = mults[0];

            int[,] Pos_and_k_values = new int[knots.Length, 2];

            // Column 0 holds the index of each inner knot after insertion, column 1 how many
            // copies were added; the removal step later reads both.
            Pos_and_k_values[0, 0] = mults[0];
            Pos_and_k_values[0, 1] = 0;

            // first raise to maximum multiplicity
            for (int i = 1; i < knots.Length - 1; ++i)
            {
                ik += mults[i];
                Pos_and_k_values[i, 1] = Math.Max(0, this.m_Order - mults[i] - 1);
                Pos_and_k_values[i, 0] = ik + Pos_and_k_values[i, 1];

                // Every insertion moves later knots up, so ik is advanced by the added count to
                // keep the next index right.
                if (Pos_and_k_values[i, 1] > 0)
                    InsertKnot(m_Knots[ik - 1], ik - 1, mults[i], Pos_and_k_values[i, 1]);

                ik += Pos_and_k_values[i, 1];
            }

            // compute alphas
            double deltaOrder = 1.0 / this.m_Order;

            List<T> tempPoles = new List<T>();
            int temp = 0;
            while (temp < m_Poles.Length - 1)
            {
                tempPoles.Add(m_Poles[temp]);

                for (int k = 1; k < this.m_Order; ++k)
                {
                    double alpha = k * deltaOrder;

                    temp++;
                    // Lerp is given the later pole first, so alpha is the weight of the earlier
                    // pole.
                    tempPoles.Add((T)VectorOps.Lerp(m_Poles[temp], m_Poles[temp - 1], alpha));
                }
            }
            tempPoles.Add(m_Poles[m_Poles.Length - 1]);

            m_Poles = tempPoles.ToArray();
            tempPoles.Clear();  tempPoles = null;

            // now decrease all but the first and last knots                           
            for (int i = knots.Length - 2; i > 0; --i)
            {
                if (Pos_and_k_values[i, 1] > 0)
                    RemoveKnot(Pos_and_k_values[i, 0], mults[i], Pos_and_k_values[i, 1]);
            }

            // update knot sequence
            this.m_Knots = new double[m_Knots.Length + knots.Length];

            ik = 0;
            for (int i = 0; i < knots.Length; ++i)
            {
                for (int j = 0; j < (mults[i] + 1); ++j)
                    m_Knots[ik++] = knots[i];
            }

            // The order is raised only after all pole and knot work, because the steps above work
            // with the old order.
            ++this.m_Order;

            // ensure elevation
            if (newOrder > this.m_Order)
                ElevateOrder(newOrder);
        }
    }
}
