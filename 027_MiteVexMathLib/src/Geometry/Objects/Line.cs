using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.MathLib.Geometry.Intersection;

namespace MiteVex.MathLib.Geometry.Objects
{
    /// <summary>
    /// Line in n-Dimensions. This class has been designed to be as general as possible.
    /// You can create a line from a root point and a direction.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class Line<T>:ICurve<T> where T : class, IVector
    {
        /// <summary>
        /// Creates an infinite line through the root point along the given direction.
        /// Parameterized value 0.0 corresponds to the root.
        /// </summary>
        //## operation : Line(T, T)
        public Line(T root, T dir): this(root, dir, double.NegativeInfinity, double.PositiveInfinity)
        {
            // The base constructor is called first, so the cached bounds are only cleared here and
            // are rebuilt on first use.
            m_Bounds = null;
        }
        /// <summary>
        /// Creates a new line given a root, direction and the min and max parameters.
        /// If either of minParam or maxParam are infinite, the resulting line will be infinite in that direction.
        /// If all parameters are finite, a line segment will be returned.
        /// The minParam and maxParam may appear unsorted in the constructor arguments,but
        /// they are internally sorted. i.e. MinParam may end up being the greater of the two.
        /// </summary>
        //## operation : Line(T, T, double, double)
        public Line(T root, T dir, double minParam, double maxParam)
        {
            if(root == null || dir == null)
                throw new System.ArgumentNullException();
            if(root.Dimension != dir.Dimension)
                throw new System.ArgumentException("Dimension mismatch");
            // Root and direction are copied so the line owns its vectors, because Translate, Scale
            // and Rotate change them in place.
            m_Root = (T)(root.Copy());
            m_Dir = (T)(dir.Copy());
            // The squared length of the original direction is kept, so parameters stay in units of
            // the non-normalized direction.
            m_DirLengthSqu = (dir.LengthSqu());
            m_MinParam = System.Math.Min(minParam, maxParam);
            m_MaxParam = System.Math.Max(minParam, maxParam);
            // Start and end points are cached only after both parameters are sorted, and an
            // infinite end is stored as null.
            UpdateStartPoint();
            UpdateEndPoint();
        }
        /// <summary>
        /// returns the point corresponding to the parameter
        /// the rule is Point = Root + param * Direction where Direction is the NON-NORMALIZED direction vector
        /// if the parameter lies outside the range MinParam to MaxParam, null is returned
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public T this[double param]
        {
            get
            {
                // The tolerance lets callers evaluate slightly outside the range, which absorbs
                // rounding error at the end parameters.
                const double epsilon = 1e-5;
                if(param < MinParam - epsilon || param > MaxParam + epsilon)
                    return null;
                T p = (T)(m_Dir.Copy());
                p.Scale(param);
                p.Add(m_Root);
                return p;
            }
        }
        public T StartPoint { get { return m_Start; } }
        public T EndPoint { get { return m_End; } }
        /// <summary>
        /// The min parameter corresponds to the starting point
        /// </summary>
        public double MinParam
        {
            get
            {
                return m_MinParam;
            }
            protected set
            {
                // If the new minimum passes the current maximum, the old maximum becomes the
                // minimum and the new value goes to MaxParam, so MinParam <= MaxParam always
                // holds.
                if(value > MaxParam)
                {
                    m_MinParam = m_MaxParam;
                    // The cached end point is reused as the start, which avoids evaluating the
                    // line again.
                    m_Start = m_End;
                    MaxParam = value;
                }
                else
                {
                    m_MinParam = value;
                    UpdateStartPoint();
                }
            }
        }
        /// <summary>
        /// The max parameter corresponds to the end point
        /// </summary>
        public double MaxParam
        {
            get
            {
                return m_MaxParam;
            }
            protected set
            {
                // This mirrors the MinParam setter, and a value below MinParam swaps the two ends.
                if(value < MinParam)
                {
                    m_MaxParam = m_MinParam;
                    m_End = m_Start;
                    MinParam = value;
                }
                else
                {
                    m_MaxParam = value;
                    UpdateEndPoint();
                }
            }
        }
        public double StartParam
        {
            get { return MinParam; }
        }
        public double EndParam
        {
            get { return MaxParam; }
        }
        public AABB<T> Bounds
        {
            get
            {
                // Bounds are computed lazily and cached, and Translate, Scale, Rotate and ClipTo
                // reset the cache.
                if(m_Bounds == null)
                    m_Bounds = ComputeBounds();
                return m_Bounds;
            }
        }
        public int Dimension
        {
            get
            {
                return m_Root.Dimension;
            }
        }
        /// <summary>
        /// If the line is infinite, this will return double.PositiveInfinity, else it will return the length.
        /// If it is a line segment, this will be equal to the segment length, so DistanceToSqu should be
        /// consistent with the length
        /// </summary>
        public double Length
        {
            get
            {
                // A missing start or end point marks an infinite side, so the length is infinite.
                if(m_Start != null && m_End != null)
                    return m_Start.DistanceTo(m_End);
                else
                    return System.Double.PositiveInfinity;
            }
        }
        /// <summary>
        /// Splits the curve into two parts at the given parameter value.
        /// Linear curve cannot be split at its end points.
        /// </summary>
        /// <param name="param">param Parameter</param>
        /// <param name="a">Output: part of the curve with parameter less than Param</param>
        /// <param name="b">Output: part of the curve with parameter value greater than Param</param>
        /// <returns>true if curve is split, false otherwise</returns>
        //## operation : Split(System.Double, [out] ICurve<T>, [out] ICurve<T>)
        public virtual bool Split(double param, out ICurve<T> a, out ICurve<T> b)
        {
            a = null;
            b = null;
            const double epsilonParam = 1e-5;
            // A split within 1e-5 of either end is refused so neither piece is degenerate.
            if(param < MinParam + epsilonParam || param > MaxParam - epsilonParam)
                return false;
            a = new Line<T>(m_Root, m_Dir, MinParam, param);
            b = new Line<T>(m_Root, m_Dir, param, MaxParam);
            return true;
        }
        /// <summary>
        /// Returns the point on the line corresponding to the parameter param
        /// (same as using indexer this[param])
        /// </summary>
        /// <param name="param">Float parameter value</param>
        //## operation : EvaluateCurve(Double)
        public T EvaluateCurve(double param)
        {
            return this[param];
        }
        /// <summary>
        /// Computes the first derivative at the given parameter.
        /// </summary>
        /// <param name="param">Parameter value where the curve is to be evaluated.</param>
        //## operation : EvaluateFirstDerivative(Double)
        public T EvaluateFirstDerivative(double param)
        {
            // The derivative is constant because the line is linear in its parameter, and it is
            // not normalized.
            return (T)(m_Dir.Copy());
        }
        /// <summary>
        /// Computes the second derivative at the given parameter.
        /// </summary>
        /// <param name="param">Parameter value where the curve is to be evaluated.</param>
        //## operation : EvaluateSecondDerivative(Double)
        public T EvaluateSecondDerivative(double param)
        {
            // A line has zero second derivative everywhere, so a zero vector of the same dimension
            // is returned.
            return (T)(m_Root.ZeroInstance());
        }
        /// <summary>
        /// Compute derivative vector at the end points. Useful for joining curves.
        /// </summary>
        /// <param name="param">End point parameter: Start of the curve is 0.0; end of the curve is 1.0</param>
        /// <returns>Tangent vector</returns>
        //## operation : GetTangent(Double)
        public T GetTangent(double param)
        {
            T derivative = EvaluateFirstDerivative(param);
            // Parameters are kept sorted, so this check never passes and the tangent is just the
            // normalized direction.
            if(EndParam < StartParam)
                derivative.Scale(-1.0);
            derivative.Normalize();
            return derivative;
        }
        /// <summary>
        /// For lines, the characteristic points are either the start and end points of a line segment, or if it is an 
        /// infinite line, the root and a point one unit along the direction. It is guaranteed that at least two 
        /// characteristic points are returned.
        /// </summary>
        //## operation : GetCharacteristicPoints()
        public T[] GetCharacteristicPoints()
        {
            // For each infinite side, a finite point one direction step from the known point is
            // used instead.
            if(StartPoint == null && EndPoint == null)
                return new T[] { (T)(m_Root.Copy()), (T)(VectorOps.Add(m_Root, m_Dir)) };
            else if(StartPoint == null)
                return new T[] { (T)VectorOps.Subtract(EndPoint, m_Dir), (T)EndPoint.Copy() };
            else if(EndPoint == null)
                return new T[] { (T)StartPoint.Copy(), (T)VectorOps.Add(StartPoint, Dir) };
            else
                return new T[] { (T)StartPoint.Copy(), (T)EndPoint.Copy() };
        }
        /// <summary>
        /// Returns the list of parameters of points from the curve that are located within the specified distance from
        /// the given point.
        /// </summary>
        /// <param name="point">Point</param>
        /// <param name="maxDistance">Max distance from the given point</param>
        /// <returns>List of parameters</returns>
        //## operation : GetParamsAtPoint(T, Double)
        public List<double> GetParamsAtPoint(T point, double maxDistance)
        {
            List<double> result = new List<double>();
            // A line has at most one closest point to a given point, so the list holds zero or one
            // entry.
            double param = ProjectionParam(point);
            if(param >= MinParam && param <= MaxParam)
                if(this[param].DistanceToSqu(point) <= maxDistance * maxDistance)
                    result.Add(param);
            return result;
        }
        /// <summary>
        /// Returns the list of parameters of points from the curve that are located within a specified distance from
        /// the given point, and whose parameter values are within the given parameter range.
        /// The given range is sorted and limited to the line's own parameter range.
        /// </summary>
        /// <param name="point">point</param>
        /// <param name="maxDistance">Max distance from the given point</param>
        /// <param name="minParam">Min of the parameter range of the curve</param>
        /// <param name="maxParam">Max of the parameter range of the curve</param>
        /// <returns>List of parameters</returns>
        //## operation : GetParamsAtPoint(T, Double, Double, Double)
        public List<double> GetParamsAtPoint(T point, double maxDistance, double minParam, double maxParam)
        {
            // The original minParam is kept because the next line overwrites it before the sort is
            // done.
            double temp = minParam;
            minParam = System.Math.Max(MinParam, System.Math.Min(minParam, maxParam));
            maxParam = System.Math.Min(MaxParam, System.Math.Max(temp, maxParam));
            List<double> result = new List<double>();
            double param = ProjectionParam(point);
            if(param >= minParam && param <= maxParam)
                if(this[param].DistanceToSqu(point) <= maxDistance * maxDistance)
                    result.Add(param);
            return result;
        }
        /// <summary>
        /// Returns the distance along the curve from start parameter to the end parameter.
        /// </summary>
        /// <param name="t">The end parameter</param>
        //## operation : GetLengthAtParam(System.Double)
        public double GetLengthAtParam(double t)
        {
            if(t < MinParam || t > MaxParam)
                throw new System.ArgumentOutOfRangeException();
            // The length maps linearly onto the range, e.g. range 0..4 with length 8 and t = 1
            // gives 2, and an infinite range gives NaN.
            return Length * (t - MinParam) / (MaxParam - MinParam);
        }
        /// <summary>
        /// Given a length from the start point of the curve, this returns the parameter that results is a point at the
        /// the given distance away from the start point of the curve.
        /// </summary>
        //## operation : GetParamAtLength(System.Double)
        public double GetParamAtLength(double l)
        {
            // Length is infinite for unbounded lines, so any l >= 0 passes and the interpolation
            // gives NaN.
            if(l < 0 || l > Length)
                throw new System.ArgumentOutOfRangeException();
            double interpFactor = l / Length;
            return (1.0 - interpFactor) * MinParam + interpFactor * MaxParam;
        }
        /// <summary>
        /// Returns true if the curve isn't curved, false otherwise.
        /// For example, a Cubic Hermit spline would return false unless its four points are collinear,
        /// in which case it turns into a line
        /// </summary>
        //## operation : IsLinear(Double)
        public bool IsLinear(double tolerance)
        {
            return true; //It's a line by definition!
        }
        /// <summary>
        /// Clips the line to a bounding box. The resulting line will still be of type Line
        /// </summary>
        /// <param name="box">The bounding box to clip the line to</param>
        /// <returns>True if this line intersects the the box, false otherwise</returns>
        //## operation : ClipTo(AABB<T>)
        public bool ClipTo(AABB<T> box)
        {
            if(Root.Dimension != box.Min.Dimension)
                throw new System.ArgumentException("Dimension mismatch!");
            // The min and max are seeded crosswise and then narrowed per axis, which is why they
            // are assigned back crosswise at the end.
            double minParam = this.MaxParam; double maxParam = this.MinParam;
            for(int i = 0; i < box.Min.Dimension; ++i)
            {
                //Do each dimension separately
                if(System.Math.Abs(Dir[i]) < 1e-6)
                {
                    //Cool, this is a special case, where this line is perpendicular to this dimension and only
                    //misses the box when its root lies outside it
                    if(Root[i] < box.Min[i] || Root[i] > box.Max[i])
                        return false;
                }
                else
                {
                    //Now, simply find the parameter where X[i] = box.Min[i] and find where X[i] = box.Max[i]
                    //Then compare the parameters agains the min and max parameters
                    double p1 = (box.Max[i] - Root[i]) / Dir[i];
                    double p2 = (box.Min[i] - Root[i]) / Dir[i];
                    if(Dir[i] > 0)
                    {
                        if(p1 < minParam)
                            minParam = p1;
                        if(p2 > maxParam)
                            maxParam = p2;
                    }
                    else
                    {
                        if(p2 < minParam)
                            minParam = p2;
                        if(p1 > maxParam)
                            maxParam = p1;
                    }
                }
            }
            if(maxParam > minParam)
                return false;
            // The setters reorder the values if they arrive inverted.
            this.MaxParam = minParam;
            this.MinParam = maxParam;
            m_Bounds = null;
            return true;
        }
        /// <summary>
        /// Reverses the line direction
        /// </summary>
        //## operation : Reverse()
        public void Reverse()
        {
            // The parameter range is negated and swapped so the same points stay covered, e.g.
            // range 1..3 becomes -3..-1, and the old start is now the end.
            m_Dir.Scale(-1);
            double temp = m_MaxParam;
            m_MaxParam = -m_MinParam;
            m_MinParam = -temp;
            UpdateStartPoint();
            UpdateEndPoint();
        }
        public double GetReverseParam(double param)
        {
            // This matches Reverse, where a point at parameter p sits at -p after reversal.
            return -(param);
        }
        /// <summary>
        /// Returns a clone of the line
        /// </summary>
        //## operation : Clone()
        public ICurve<T> Clone()
        {
            return new Line<T>(m_Root, m_Dir, MinParam, MaxParam);
        }
        /// <summary>
        /// Translates the curve by moving each of the control points by the given translation vector
        /// </summary>
        /// <param name="translationVector">vector of type T</param>
        //## operation : Translate(T)
        public void Translate(T translationVector)
        {
            // Start and end are cached copies, so they are moved with the root instead of being
            // evaluated again.
            m_Root.Add(translationVector);
            if(!double.IsNegativeInfinity(StartParam))
                m_Start.Add(translationVector);
            if(!double.IsPositiveInfinity(EndParam))
                m_End.Add(translationVector);
            m_Bounds = null;
        }
        /// <summary>
        /// Scales the curve by scaling each of the control points by the given factor vector
        /// </summary>
        /// <param name="scaleFactorVector">vector of type T</param>
        //## operation : Scale(T)
        public void Scale(T scaleFactorVector)
        {
            // Scaling the direction changes its length, so m_DirLengthSqu is recomputed.
            for(int i = 0; i < Dimension; ++i)
            {
                m_Root[i] *= scaleFactorVector[i];
                m_Dir[i] *= scaleFactorVector[i];
            }
            m_DirLengthSqu = m_Dir.LengthSqu();
            UpdateStartPoint();
            UpdateEndPoint();
            m_Bounds = null;
        }
        /// <summary>
        /// Rotates the curve by applying the rotation matrix onto all the points
        /// </summary>
        //## operation : Rotate(T, T, System.Double)
        public void Rotate(T rotAxisStart, T rotAxisDir, double angleRad)
        {
            m_Root.RotateAsPoint(rotAxisStart, rotAxisDir, angleRad);
            // The direction is rotated as a vector so only the orientation changes and its length
            // stays the same.
            m_Dir.RotateAsVector(rotAxisStart, rotAxisDir, angleRad);
            UpdateStartPoint();
            UpdateEndPoint();
            m_Bounds = null;
        }
        public CurveIntersectionResult<T> Intersect(ICurve<T> other, double tolerance)
        {
            CurveIntersection<T> intersect = new CurveIntersection<T>(this, other, tolerance);
            return intersect.Result;
        }
        public T Root
        {
            get { return m_Root; }
        }
        public T Dir
        {
            get { return m_Dir; }
        }
        public double DistanceTo(T p)
        {
            return DistanceTo(p, true);
        }
        /// <summary>
        /// Measures the distance from the given point to this line. 
        /// (as opposed to a line segment which doesn't extend to the full length of the line)
        /// </summary>
        /// <param name="p"></param>
        public double DistanceTo(T p, bool clamped)
        {
            IVector lhs = VectorOps.Subtract(p, m_Root);
            // The division by the squared length keeps projParam in the same units as MinParam and
            // MaxParam.
            double projParam = lhs.DotProduct(m_Dir) / m_DirLengthSqu;
            if(clamped)
            {
                // When clamped, a projection beyond a finite end returns the distance to that end
                // point.
                if(!double.IsNegativeInfinity(MinParam) && m_Start != null)
                {
                    if(projParam < MinParam)
                        return m_Start.DistanceTo(p);
                }
                if(!double.IsPositiveInfinity(MaxParam) && m_End != null)
                {
                    if(projParam > MaxParam)
                        return m_End.DistanceTo(p);
                }
            }
            //now lhs will refer to the vector projection of the vector from root to p onto the line direction vector
            VectorOps.Multiply(m_Dir, projParam, ref lhs);
            lhs.Add(m_Root);
            return lhs.DistanceTo(p);
        }
        public double DistanceTo(Line<T> line)
        {
            double thisParam, otherLineParam;
            ClosestParamPair(line, out thisParam, out otherLineParam);
            IVector thisClosestPoint = this[thisParam];
            IVector otherClosestPoint = line[otherLineParam];
            return thisClosestPoint.DistanceTo(otherClosestPoint);
        }
        public void ClosestParamPair(Line<T> otherLine, out double thisParam, out double otherLineParam)
        {
            IVector w0 = VectorOps.Subtract(otherLine.m_Root, m_Root);
            // a, b, c, d and e are the dot products of the standard closest-points equations for
            // two lines, and D is zero when the lines are parallel.
            double a = this.m_Dir.DotProduct(m_Dir);
            double b = this.m_Dir.DotProduct(otherLine.m_Dir);
            double c = otherLine.m_Dir.DotProduct(otherLine.m_Dir);
            double D = a * c - b * b;
            double denomInv;
            // Near-parallel lines have no single closest pair, so the overlap of the two ranges is
            // measured on this line instead.
            if(System.Math.Abs(D) < 1e-6)
            {
                //Parallel or collinear
                // If the directions are the same, then the line is collinear
                // Otherwise, find the closest end points between the two line segments
                double minOtherParam; //this maps onto the root of this line uniquely
                double maxOtherParam; //this maps onto the end of this line uniquely
                // When b > 0 both lines point the same way, so the other line's end projects to
                // the larger parameter on this line.
                if(b > 0)
                {
                    if(otherLine.EndPoint == null)
                        maxOtherParam = double.PositiveInfinity;
                    else
                        maxOtherParam = ProjectionParam(otherLine.EndPoint);
                    if(otherLine.StartPoint == null)
                        minOtherParam = double.NegativeInfinity;
                    else
                        minOtherParam = ProjectionParam(otherLine.StartPoint);
                }
                else
                {
                    if(otherLine.EndPoint == null)
                        minOtherParam = double.NegativeInfinity;
                    else
                        minOtherParam = ProjectionParam(otherLine.EndPoint);
                    if(otherLine.StartPoint == null)
                        maxOtherParam = double.PositiveInfinity;
                    else
                        maxOtherParam = ProjectionParam(otherLine.StartPoint);
                }
                // With no overlap, the nearest ends are paired, which are this line's end and the
                // other line's end that projects nearest to it.
                if(minOtherParam > MaxParam)
                {
                    thisParam = MaxParam;
                    otherLineParam = b > 0 ? otherLine.MinParam : otherLine.MaxParam;
                    return;
                }
                else if(maxOtherParam < MinParam)
                {
                    thisParam = MinParam;
                    otherLineParam = b > 0 ? otherLine.MaxParam : otherLine.MinParam;
                    return;
                }
                double minTemp = System.Math.Max(minOtherParam, MinParam);
                double maxTemp = System.Math.Min(maxOtherParam, MaxParam);
                bool isNegInf = double.IsNegativeInfinity(minTemp);
                bool isPosInf = double.IsPositiveInfinity(maxTemp);
                // With a finite overlap its midpoint is chosen, e.g. overlap 2..6 gives 4, and
                // otherwise a finite bound is used or 0 if both sides are infinite.
                if(!isNegInf && !isPosInf)
                    thisParam = (minTemp + maxTemp) * 0.5;
                else if(!isPosInf)
                    thisParam = maxTemp; //pick the max param
                else if(!isNegInf)
                    thisParam = minTemp; //pick the min param
                else
                    thisParam = 0; //any direction is fine in this case
                //Just compute the closest point of the other line using this param value
                otherLineParam = System.Math.Max(otherLine.MinParam, System.Math.Min(otherLine.ProjectionParam(this[thisParam]), otherLine.MaxParam));
                return;
            }
            double d = this.m_Dir.DotProduct(w0);
            double e = otherLine.m_Dir.DotProduct(w0);
            denomInv = 1.0 / -D;
            // Each parameter is clamped on its own, which treats the inputs as segments but does
            // not solve again after clamping.
            thisParam = System.Math.Max(MinParam, System.Math.Min((b * e - c * d) * denomInv, MaxParam));
            otherLineParam = System.Math.Max(otherLine.MinParam, System.Math.Min((a * e - b * d) * denomInv, otherLine.MaxParam));
        }
        public double ProjectionParam(T p)
        {
            return VectorOps.Subtract(p, m_Root).DotProduct(m_Dir) / m_DirLengthSqu;
        }
        /// <summary>
        /// Given a point, this returns the point on the line
        /// where the input point would be normally projected on to.
        /// </summary>
        public T Projection(T p)
        {
            //find the parameter that results in this projection
            double param = VectorOps.Subtract(p, m_Root).DotProduct(m_Dir) / m_DirLengthSqu;
            // Beyond an infinite end, m_Start or m_End is null, but param cannot be below
            // -infinity there, so this branch only runs for finite ends.
            if(param < MinParam)
                return (T)m_Start.Copy();
            if(param > m_MaxParam)
                return (T)m_End.Copy();
            //must do this check since we use Add and Multiply operations
            param = System.Math.Min(MaxParam, param);
            T p1 = (T)m_Dir.Copy();
            p1.Scale(param);
            p1.Add(m_Root);
            return p1;
        }
        public override String ToString()
        {
            if(StartPoint == null || EndPoint == null)
                return String.Format("Line Root = {0}, Dir = {1}", Root, Dir);
            else
                return String.Format("Line from {0} to {1}", StartPoint, EndPoint);
        }
        //#############################################################
        //PROTECTED METHODS, MEMBERS
        //#############################################################
        protected Line()
        {
            m_Root = (null);
            m_Dir = (null);
            m_DirLengthSqu = 0.0;
        }
        protected AABB<T> ComputeBounds()
        {
            // A finite segment's box is spanned by its two end points.
            if(StartPoint != null && EndPoint != null)
                return new AABB<T>(StartPoint, EndPoint);
            // Infinite line (or at least 1 extreme endpoint is infinite), set min/max coords relative to the direction
            T minBound, maxBound;
            if(StartPoint == null && EndPoint == null)
            {
                minBound = (T)Dir.ZeroInstance();
                maxBound = (T)Dir.ZeroInstance();
                for(int i = 0; i < minBound.Dimension; ++i)
                {
                    minBound[i] = double.NegativeInfinity;
                    maxBound[i] = double.PositiveInfinity;
                }
            }
            else
            {
                T b = (T)Dir.ZeroInstance();
                for(int i = 0; i < Dir.Dimension; ++i)
                {
                    // On infinite sides, each axis is pushed to infinity in the direction's sign,
                    // and axes with almost no direction component stay flat.
                    if(Dir[i] < -1e-9)
                        b[i] = double.NegativeInfinity;
                    else if(Dir[i] > 1e-9)
                        b[i] = double.PositiveInfinity;
                    else
                        b[i] = 0; //this dimension is perpendicular to the extrusion direction.
                }
                if(StartPoint != null)
                {
                    minBound = StartPoint;
                    maxBound = (T)StartPoint.Copy();
                    maxBound.Add(b);
                }
                else //EndPoint != null -- if -infinite length vector added to finite point, get -infinity, so should be okay
                {
                    maxBound = EndPoint;
                    minBound = (T)EndPoint.Copy();
                    minBound.Subtract(b);
                }
            }
            return new AABB<T>(minBound, maxBound);
        }
        private void UpdateStartPoint()
        {
            if(!double.IsNegativeInfinity(StartParam))
                m_Start = this[StartParam];
            else
                m_Start = null;
        }
        private void UpdateEndPoint()
        {
            if(!double.IsPositiveInfinity(EndParam))
                m_End = this[EndParam];
            else
                m_End = null;
        }
        protected T m_Root;
        protected T m_Dir;
        protected T m_Start;
        protected T m_End;
        protected double m_DirLengthSqu;
        protected double m_MinParam;
        protected double m_MaxParam;
        private AABB<T> m_Bounds;
    }
}
