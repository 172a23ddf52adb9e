/*
 * Stores a piecewise-linear curve as parallel arrays of vertices and params, where param k belongs
 * to vertex k and evaluation interpolates linearly between neighbouring vertices. Constructors
 * copy the input points and set params to indices, cumulative chord length or given values.
 * Lookups scan the params in order, so they rely on params rising along the array. Some searches
 * report results as segment index plus fraction instead of stored params. Split, Segment,
 * InsertPoint and Reverse build or rewrite the arrays, while Translate, Scale and Rotate change
 * the vertex objects.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace MiteVex.MathLib.Geometry.Objects
{
	public class Polyline<T> : ICurve<T> where T : class, IVector
	{
		#region Member variables

		/// <summary>
		/// Vertices; each index pairs with the same index in m_Params, and the public constructors
		/// store copies of the caller's points.
		/// </summary>
		protected T[] m_Points;
		protected double[] m_Params;
		/// <summary>
		/// Built by Bounds on first access from the vertices and then reused.
		/// </summary>
		protected AABB<T> m_Bounds;

		#endregion

		#region Properties

		public T[] Points
		{
			get { return m_Points; }
		}

		public double[] Params
		{
			get { return m_Params; }
		}

		/// <summary>
		/// Same as EvaluateCurve, so an out-of-range param gives null.
		/// </summary>
		public T this[double param]
		{
			get
			{
				return this.EvaluateCurve(param);
			}
		}

		public T StartPoint
		{
			get { return m_Points[0]; }
		}

		public T EndPoint
		{
			get
			{
				return m_Points[m_Points.Length - 1];
			}
		}

		public double MinParam
		{
			get { return m_Params.Min(); }
		}

		public double MaxParam
		{
			get { return m_Params.Max(); }
		}

		public double StartParam
		{
			get { return m_Params[0]; }
		}

		public double EndParam
		{
			get { return m_Params[m_Params.Length - 1]; }
		}

		public AABB<T> Bounds
		{
			get 
			{
				if (m_Points == null || m_Points.Length == 0)
					return null;
				if (m_Bounds == null)
					m_Bounds = new AABB<T>(m_Points);
				return m_Bounds;
			}
		}

		public int Dimension
		{
			get { return m_Points[0].Dimension; }
		}

		#endregion

		#region Constructors

		public Polyline(IEnumerable<T> points) : this(points, false) { }

		/// <summary>
		/// Constructor for arc length parameterized polyline
		/// </summary>
		/// <param name="points"></param>
		public Polyline(IEnumerable<T> points, bool paramsByLength)
		{
			// The list only supplies the count; the loop below enumerates points again and copies
			// each item.
			List<T> initializer = new List<T>(points);
			m_Points = new T[initializer.Count];
			m_Params = new double[initializer.Count];
			
			int counter = 0;
			foreach (T item in points)
			{
				m_Points[counter] = (T)item.Copy();

				if (!paramsByLength)
				{
					// Default parameterization: vertex k gets param k, so the curve spans [0,
					// count-1].
					m_Params[counter] = counter;
				}
				else
				{
					// Arc-length params: each value adds the distance from the previous vertex, so
					// vertices (0,0), (3,4) and (3,10) get params 0, 5 and 11.
					if (counter == 0)
						m_Params[counter] = 0;
					else
						m_Params[counter] = m_Params[counter - 1] + m_Points[counter - 1].DistanceTo(m_Points[counter]);
				}
				counter++;
			}
		}

		public Polyline(IEnumerable<T> points, IEnumerable<double> parameters)
		{
			List<T> pointsList = new List<T>();
			List<double> paramsList = new List<double>(parameters);
			foreach (T item in points) { pointsList.Add((T)item.Copy()); }
			// The counts are compared after the points are copied, and a mismatch throws.
			if (paramsList.Count != pointsList.Count)
				throw new ArgumentException("collection count mismatch");

			m_Points = pointsList.ToArray();
			m_Params = paramsList.ToArray();
		}

		/// <summary>
		/// Leaves both arrays null for subclasses that fill them later, as LinearCurveApproximation
		/// does in BuildData.
		/// </summary>
		protected Polyline()
		{
			m_Points = null;
			m_Params = null;
		}

		#endregion

		#region Functions 

		public bool Split(double param, out ICurve<T> c1, out ICurve<T> c2)
		{
			//////////////////////////////////////////////////////////////////////
			// Split polyline in to two parts at the specified parameter value.
			//
			// Returns false if param is at min or max. In this case, one of the 
			// resulting polylines is null.
			//
			// If param is not at min or max, returns true.
			//////////////////////////////////////////////////////////////////////

			c1 = null;
			c2 = null;

			// Within 1e-4 of either end no real split happens. The whole polyline goes to one side
			// as a new Polyline built from Points, which renumbers its params by index, and the
			// other side stays null.
			if (param < MinParam + 1e-4)
			{
				c2 = new Polyline<T>(Points);
				return false;
			}
			else if (param > MaxParam - 1e-4)
			{
				c1 = new Polyline<T>(Points);
				return false;
			}

			List<T> p1Points = new List<T>();
			List<T> p2Points = new List<T>();
			List<double> p1Params = new List<double>();
			List<double> p2Params = new List<double>();

			int index = 0;

			while (index < m_Points.Length && m_Params[index] < param)
			{
				p1Points.Add(m_Points[index]);
				p1Params.Add(m_Params[index]);
				index++;
			}

			// Example with params 0, 1, 2 and param 1.5: vertices 0 and 1 go to c1, the point at
			// 1.5 ends c1 and starts c2, and vertex 2 ends c2. When param falls exactly on vertex
			// 1, c1 ends with the evaluated point and c2 starts at vertex 1, so the point is not
			// doubled on either side.
			index--;
			T prevPoint = EvaluateCurve(param);

			if (prevPoint.DistanceTo(m_Points[index]) > 1e-5)
			{
				p1Points.Add(prevPoint);
				p1Params.Add(param);
			}

			index++;

			if (prevPoint.DistanceTo(m_Points[index]) > 1e-5)
			{
				p2Points.Add(prevPoint);
				p2Params.Add(param);
			}

			while (index < m_Points.Length)
			{
				p2Points.Add(m_Points[index]);
				p2Params.Add(m_Params[index]);
				index++;
			}

			// Both parts get explicit params, so they keep the source values rather than being
			// renumbered.
			c1 = new Polyline<T>(p1Points.ToArray(), p1Params.ToArray());
			c2 = new Polyline<T>(p2Points.ToArray(), p2Params.ToArray());

			return true;
		}

		public T EvaluateCurve(double param)
		{
			// Outside the param range the result is null, since T is a class.
			if (param < MinParam || param > MaxParam)
				return default(T);

			if (param <= MinParam + 1e-5)
				return (T)StartPoint.Copy();
			if (param >= MaxParam - 1e-5)
				return (T)EndPoint.Copy();

			// index is the last vertex whose param is below param, so param lies in
			// [m_Params[index], m_Params[index+1]].
			int index = GetParamIndex(param);

			if (index == m_Params.Length - 1 || index == -1)
				return null;

			// Example: params 0, 2, 3 and param 1 give index 0 and weight 0.5, the midpoint of the
			// first segment. Weights within 1e-5 of 0 or 1 snap to copies of the vertices.
			double weight = (param - m_Params[index]) / (m_Params[index + 1] - m_Params[index]);

			if (weight < 1e-5)
				return (T)m_Points[index].Copy();
			else if (weight > 0.99999)
				return (T)m_Points[index + 1].Copy();

			return (T)VectorOps.Lerp(m_Points[index], m_Points[index + 1], weight);
		}

		public T EvaluateFirstDerivative(double param)
		{
			if (param < MinParam || param > MaxParam)
				return default(T);

			// The derivative is the raw vector from one vertex to the next, not divided by the
			// param spacing; near either end the first or last segment is used.
			if (param <= MinParam + 1e-5)
				return (T)VectorOps.Subtract(m_Points[1], m_Points[0]);
			if (param >= MaxParam - 1e-5)
				return (T)VectorOps.Subtract(m_Points[m_Points.Length - 1], m_Points[m_Points.Length - 2]);

			int index = GetParamIndex(param);

			if (index == m_Params.Length - 1 || index == -1)
				return default(T);

			return (T)VectorOps.Subtract(m_Points[index + 1], m_Points[index]);
		}

		public T EvaluateSecondDerivative(double param)
		{
			// Straight segments have no curvature, so a zero vector of the points' type is
			// returned.
			return (T)m_Points[0].ZeroInstance();
		}

		public T GetTangent(double param)
		{
			T ret = EvaluateFirstDerivative(param);

			// When params fall along the array, the vertex difference is flipped so that the
			// tangent points the way the param grows.
			if (this.EndParam < this.StartParam)
				ret.Scale(-1);

			ret.Normalize();
			return ret;
		}

		public T[] GetCharacteristicPoints()
		{
			// Returns copies, so changing the returned points leaves the stored vertices as they
			// are.
			T[] points = new T[m_Points.Length];
			for (int i = 0; i < points.Length; i++)
				points[i] = (T)m_Points[i].Copy();
			
			return points;
		}

		public List<double> GetParamsAtPoint(T point, double maxDistance)
		{
			List<double> ret = new List<double>();
			double maxDistanceSqu = maxDistance * maxDistance;

			// Squared distances are compared throughout. The start is reported as 0 and segment
			// hits as i plus a fraction, so the values match m_Params only under index
			// parameterization.
			if (this.StartPoint.DistanceToSqu(point) < maxDistanceSqu)
				ret.Add(0);

			IVector temp = m_Points[0].ZeroInstance();

			for (int i = 0; i < m_Points.Length - 1; i++)
			{

				LineSegment<T> seg = new LineSegment<T>(m_Points[i], m_Points[i + 1]);

				// The projection divided by the segment's MaxParam gives the fraction along
				// segment i. Fractions from 0.999 up are left to the vertex test below, which
				// reports i + 1.
				double param = seg.ProjectionParam(point) / seg.MaxParam;

				if (param >= 0 && param < 0.999)
				{
					VectorOps.Lerp(m_Points[i], m_Points[i + 1], param, ref temp);

					if (temp.DistanceToSqu(point) < maxDistanceSqu)
						ret.Add(i + param);
				}

				if (seg.EndPoint.DistanceToSqu(point) < maxDistanceSqu)
					ret.Add(i + 1);
			}

			return ret;
		}

		public List<double> GetParamsAtPoint(T point, double maxDistance, double minParam, double maxParam)
		{
			return GetParamsAtPoint(point, maxDistance, minParam, maxParam, false);
		}

		public List<double> GetParamsAtPoint(T point, double maxDistance, double minParam, double maxParam, bool snapToVertices)
		{
			List<double> ret = new List<double>();
			double maxDistanceSqu = maxDistance * maxDistance;

			if (snapToVertices)
			{
				// Only vertices whose index lies in [ceil(minParam), floor(maxParam)] are tested,
				// and their stored params are returned. For example, bounds 0.5 and 3.2 check
				// vertices 1, 2 and 3.
				for (int i = Math.Max(0, (int)Math.Ceiling(minParam)); i <= Math.Floor(maxParam) && i < m_Points.Length; i++)
				{
					if (m_Points[i].DistanceToSqu(point) < maxDistanceSqu)
						ret.Add(m_Params[i]);
				}
				return ret;
			}

			double temp = minParam;

			// Orders the two bounds and clamps them to the curve range; bounds 3 and 1 on a curve
			// over [0,5] become 1 and 3.
			minParam = Math.Max(MinParam, Math.Min(minParam, maxParam));
			maxParam = Math.Min(MaxParam, Math.Max(temp, maxParam));

			IVector tPoint = m_Points[0].ZeroInstance();

			for (int i = 0; i < m_Points.Length - 1; i++)
			{
				// Segment i covers positions i to i+1, so segments wholly outside the bounds are
				// skipped before any projection.
				if (i < minParam - 1 || i > maxParam)
					continue;

				LineSegment<T> seg = new LineSegment<T>(m_Points[i], m_Points[i + 1]);

				// Projections up to 1e-3 beyond either end are kept and clamped onto the segment.
				double param = seg.ProjectionParam(point) / seg.Length;

				// Bound param to [0.0, 1.0]
				if (param < -1e-3 || param >= 1.0 + 1e-3)
					continue;

				param = Math.Max(0, Math.Min(param, 1));

				// paramF is segment index plus fraction, and it is compared with the bounds as
				// such.
				double paramF = i + param;

				if (paramF < minParam || paramF > maxParam)
					continue;

				VectorOps.Lerp(m_Points[i], m_Points[i + 1], param, ref tPoint);

				if (tPoint.DistanceToSqu(point) < maxDistanceSqu)
					ret.Add(paramF);
			}

			return ret;
		}

		///<summary>
		///Returns the length along the polyline from the starting point to 
		///parameter value t.
		///</summary>
		///<param name="t">Parameter value of the polyline</param>
		///<returns>Length of polyline to point t</returns>
		///<exception cref="ArgumentOutOfRangeException">Thrown when t out of bounds</exception>
		public double GetLengthAtParam(double t)
		{
			// An out-of-range t throws here, unlike EvaluateCurve, which returns null.
			if (t < MinParam || t > MaxParam)
				throw new ArgumentOutOfRangeException();

			if (t < MinParam + 1e-6)
				return 0.0;
			double l = 0.0;  int i = 1;
			// Adds the whole segments up to the last vertex with a param at most t, then a linear
			// share of the next one. Example: params 0, 1, 2 with segment lengths 3 and 4 and t =
			// 1.5 give 3, then w = 0.5 adds 2, for 5.
			while (i < m_Params.Length && m_Params[i] <= t)
			{
				l += Points[i].DistanceTo(Points[i - 1]);
				i++;
			}

			// A t at the last param has used up every segment, so the total is returned.
			if (i == Params.Length)
				return l;

			double w = (t - Params[i - 1]) / (Params[i] - Params[i - 1]);
			return l + w * Points[i - 1].DistanceTo(Points[i]);
		}

		///<summary>
		///Return the parameter value at length l along the polyline
		///</summary>
		///<param name="l">Length along polyline</param>
		///<returns>Parameter value at length l</returns>
		///<exception cref="ArgumentOutOfRangeException">Thrown when l out of bounds</exception>
		public double GetParamAtLength(double l)
		{
			if (l < 1e-7)
				return MinParam;
			double b = 0.0, d = 0.0;
			double a = 0.0; int i = 1;
			// a is the length through segment i-1, b the length before it and d its length, so the
			// loop stops on the segment that holds l.
			while (a < l && i < Points.Length)
			{
				b = a;
				d = Points[i].DistanceTo(Points[i - 1]);
				a += d;
				i++;
			}

			// Lengths beyond the total chord length throw.
			if (i == Points.Length && a < l)
				throw new ArgumentOutOfRangeException();

			// Example with segment lengths 3 and 4 over params 0, 1, 2: l = 5 stops with b = 3 and
			// d = 4, so w = 0.5 and the result is 1.5; the clamp keeps it within the param range.
			double w = (l - b) / d;
			return Math.Min(MaxParam, Math.Max(MinParam, (1.0 - w) * Params[i - 2] + w * Params[i - 1]));
		}

		public bool IsLinear(double tolerance)
		{
			// Two or fewer vertices are always treated as linear.
			if (m_Points.Length <= 2)
				return true;

			IVector direction;

			// When the first and last vertex nearly coincide, as on a closed polyline, the first
			// segment supplies the reference direction.
			if (m_Points[0].DistanceToSqu(m_Points[m_Points.Length - 1]) < 1e-4)
				direction = VectorOps.Subtract(m_Points[1], m_Points[0]);
			else
				direction = VectorOps.Subtract(m_Points[m_Points.Length - 1], m_Points[0]);

			direction.Normalize();

			// ap and p are scratch vectors reused for every vertex.
			IVector ap = m_Points[0].ZeroInstance();
			IVector p = m_Points[0].ZeroInstance();
			double dot;

			double lTolSqu = tolerance * tolerance;
			// Each vertex's offset from vertex 0, minus its projection on the direction, is its
			// perpendicular offset. Any squared offset above tolerance squared ends the test with
			// false.
			for (int i = 1; i < m_Points.Length; i++)
			{
				VectorOps.Subtract(m_Points[i], m_Points[0], ref ap);
				dot = direction.DotProduct(ap);
				VectorOps.Multiply(direction, dot, ref p);

				VectorOps.Subtract(ap, p, ref ap);
				if (ap.LengthSqu() > lTolSqu)
					return false;
			}

			return true;
		}

		/// <summary>
		/// Clipping is not supported for this curve type.
		/// </summary>
		public bool ClipTo(AABB<T> box)
		{
			throw new NotSupportedException();
		}

		public void Reverse()
		{
			// Points and params are reversed together, and params are mirrored within
			// [MinParam, MaxParam] so they keep increasing and stay with their points.
			double sum = this.MinParam + this.MaxParam;
			Array.Reverse(m_Points);
			Array.Reverse(m_Params);
			for (int i = 0; i < m_Params.Length; i++)
				m_Params[i] = sum - m_Params[i];
		}

		public double GetReverseParam(double param)
		{
			// Mirrors a param within [MinParam, MaxParam], matching the param a point gets after
			// Reverse; on [0,4], 1 maps to 3.
			return this.MinParam + this.MaxParam - param;
		}

		public ICurve<T> Clone()
		{
			// Copies points and keeps the same params.
			return new Polyline<T>(m_Points, m_Params);
		}

		public void Translate(T translationVector)
		{
			for (int i = 0; i < m_Points.Length; i++)
			{
				IVector point = m_Points[i];
				VectorOps.Add(m_Points[i], translationVector, ref point);
			}
		}

		public void Scale(T scaleFactorVector)
		{
			for (int i = 0; i < m_Points.Length; i++)
			{
				// Each coordinate is multiplied by the matching component of scaleFactorVector, a
				// per-axis scale about the origin.
				for (int j = 0; j < this.Dimension; j++)
					m_Points[i][j] *= scaleFactorVector[j];
			}
		}

		public void Rotate(T rotAxisStart, T rotAxisDir, double angleRad)
		{
			// Params are left as they are.
			foreach (T p in m_Points)
			{
				p.RotateAsPoint(rotAxisStart, rotAxisDir, angleRad);
			}
		}

		///<summary>
		///Curve parameters generated by intersection
		///</summary>
		///<returns>Object containing intersection parameters</returns>
		public Intersection.CurveIntersectionResult<T> Intersect(ICurve<T> other, double tolerance)
		{
			Intersection.CurveIntersection<T> intersect = 
				new Intersection.CurveIntersection<T>(this, other, tolerance);
			return intersect.Result;
		}

		///<summary>
		///Curve parameters generated by intersection
		///</summary>
		///<returns>Object containing intersection parameters</returns>
		public Intersection.CurveIntersectionResult<T> Intersect(Polyline<T> other, double tolerance)
		{
			Intersection.CurveIntersectionResult<T> result =
				new Intersection.CurveIntersectionResult<T>(this, other);

			// Iterations start at 1 so that iteration i handles other's segment from vertex i-1 to
			// vertex i.
			System.Threading.Tasks.Parallel.For(1, other.m_Points.Length, (int i) =>
				{
					/// Intersect segment by segment, not by shooting the entire
					/// line across, so that no hit point is missed where the line
					/// turns out parallel to a segment in the middle.

					T dir = (T)other.m_Points[i].Copy();
					dir.Subtract(other.m_Points[i - 1]);
					// The direction is the full segment vector and the line is limited to params
					// 0..1, so ParamsOnB is a fraction along this segment.
					Line<T> segment = new Line<T>(other.m_Points[i - 1], dir, 0, 1);

					Intersection.CurveIntersectionResult<T> inters = this.Intersect(segment, tolerance);

					for (int j = 0; j < inters.ParamsOnA.Count; j++)
					{
						/// Param on this is easy, it stays the same.
						/// Param on other is weighted average of the parameter on the
						/// radial line.

						/// The value is clamped against 0 and 1; duplicate entries
						/// are filtered out afterwards.

						double w = Math.Max(0, Math.Min(inters.ParamsOnB[j], 1));
						// The fraction maps onto other's params; with other params 2 and 4 and w =
						// 0.25 the result is 2.5.
						double param = other.m_Params[i - 1] * (1.0 - w) + other.m_Params[i] * w;

						// result is shared by all iterations, so AddHit runs under a lock on this
						// polyline.
						lock (this) result.AddHit(inters.ParamsOnA[j], param);
					}

					return;
				}
			);

			// Neighbouring segments can report the same hit at a shared vertex, and parallel
			// iterations add hits in any order. Duplicates are therefore removed and the hits
			// sorted by this polyline's param.
			result.RemoveDuplicates(0.001);
			result.SortByParamsOnA();

			return result;
		}

		///<summary>
		///Curve parameters generated by intersection
		///</summary>
		///<returns>Object containing intersection parameters</returns>
		public Intersection.CurveIntersectionResult<T> Intersect(Line<T> other, double tolerance)
		{
			Intersection.CurveIntersectionResult<T> curveInter = 
				new Intersection.CurveIntersectionResult<T>(this, other);

			for (int i = 1; i < m_Points.Length; i++)
			{
				// Segments shorter than the tolerance are skipped entirely.
				if (this.m_Points[i - 1].DistanceTo(this.m_Points[i]) < tolerance)
					continue;

				LineSegment<T> segment = new LineSegment<T>(m_Points[i - 1], m_Points[i]);

				Intersection.LineIntersection<T> inter = new Intersection.LineIntersection<T>(segment, other, tolerance);

				if (inter.Result == Intersection.IntersectionResultTypeEnum.OneResult
					|| inter.Result == Intersection.IntersectionResultTypeEnum.InfinitelyManyResults
					|| inter.Result == Intersection.IntersectionResultTypeEnum.MultipleResults)
				{
					for (int j = 0; j < inter.ParamsOnA.Count; j++)
					{
						/// Param on this curve.
						double paramW = inter.ParamsOnA[j] / segment.Length;
						double param = (1.0 - paramW) * m_Params[i - 1] + paramW * m_Params[i];

						// A hit within 1e-4 of the previous one is dropped, as happens when the
						// line passes through a vertex shared by two segments.
						if (curveInter.Count == 0 ||
							Math.Abs(param - curveInter.ParamsOnA[curveInter.Count - 1]) > 1e-4)
							curveInter.AddHit(param, inter.ParamsOnB[j]);
					}
				}
			}

			curveInter.SortByParamsOnA();
			return curveInter;
		}

		public double DistanceTo(T point)
		{
			// With fewer than two vertices there is no segment, and the result stays positive
			// infinity.
			double dist = Double.PositiveInfinity;

			for (int i = 1; i < m_Points.Length; i++)
			{
				LineSegment<T> seg = new LineSegment<T>(m_Points[i - 1], m_Points[i]);
				dist = Math.Min(dist, seg.DistanceTo(point));
			}

			return dist;
		}

		public bool InsertPoint(double param, double tolerance = 1e-6)
		{
			// Params within tolerance of either end or of an existing vertex param return false,
			// so no near-duplicate vertex is made.
			if (param < MinParam + tolerance)
				return false;
			if (param > MaxParam - tolerance)
				return false;

			for(int i = 1; i < m_Params.Length; i++)
			{
				if(Math.Abs(param - m_Params[i]) < tolerance)
					return false;
				else if(param <= m_Params[i])
				{
					// The loop stops at the first vertex param at or above param, and the new
					// vertex blends its two neighbours. Example: params 0, 1, 2 and param 1.5 give
					// i = 2 and wb = 0.5, so the params become 0, 1, 1.5, 2.
					double wb = (param - m_Params[i - 1]) / (m_Params[i] - m_Params[i - 1]);
					
					T newPoint = (T)m_Points[i - 1].Copy();
					newPoint.Scale(1.0 - wb);

					T firstPart = (T)m_Points[i].Copy();
					firstPart.Scale(wb);
					newPoint.Add(firstPart);

					T[] newPointsArray = new T[m_Points.Length + 1];
					double[] newParamsArray = new double[m_Points.Length + 1];

					// Entries before i are copied unchanged, entries from i onward move up one
					// slot, and slot i takes the new entry; params are handled the same way.
					Array.Copy(m_Points, newPointsArray, i);
					Array.Copy(m_Points, i, newPointsArray, i + 1, m_Points.Length - i);

					newPointsArray[i] = newPoint;

					Array.Copy(m_Params, newParamsArray, i);
					Array.Copy(m_Params, i, newParamsArray, i + 1, m_Params.Length - i);

					newParamsArray[i] = param;

					m_Points = newPointsArray;
					m_Params = newParamsArray;

					return true;
				}
			}
			return false;
		}

		public bool InsertPoint(double param, T point, double tolerance = 1e-6)
		{
			// This overload stores the caller's point itself without copying. It replaces a vertex
			// instead of inserting one when param or position matches an existing vertex.
			if (param < MinParam - tolerance)
				return false;
			if (param > MaxParam + tolerance)
				return false;

			// A param within tolerance of MinParam replaces the first vertex.
			if (param < MinParam + tolerance)
			{
				m_Points[0] = point;
				return true;
			}

			for (int i = 1; i < m_Params.Length; i++)
			{
				if (Math.Abs(param - m_Params[i]) < tolerance)
				{
					m_Points[i] = point;
					return true;
				}
				else if (param <= m_Params[i])
				{
					/// Special case, may be on the same point
					/// or can substitute the point without
					/// inserting a new one.
					if (m_Points[i - 1].DistanceToSqu(point) < tolerance * tolerance)
					{
						m_Points[i - 1] = point;
						return true;
					}
					else if (m_Points[i].DistanceToSqu(point) < tolerance * tolerance)
					{
						m_Points[i] = point;
						return true;
					}

					T[] newPointsArray = new T[m_Points.Length + 1];
					double[] newParamsArray = new double[m_Points.Length + 1];

					Array.Copy(m_Points, newPointsArray, i);
					Array.Copy(m_Points, i, newPointsArray, i + 1, m_Points.Length - i);

					newPointsArray[i] = point;

					Array.Copy(m_Params, newParamsArray, i);
					Array.Copy(m_Params, i, newParamsArray, i + 1, m_Params.Length - i);

					newParamsArray[i] = param;

					m_Points = newPointsArray;
					m_Params = newParamsArray;

					return true;
				}
			}
			return false;
		}

		#endregion

		#region Support Functions

		protected int GetParamIndex(double param)
		{
			// Linear scan that returns the index of the last param strictly below param, or -1
			// when param is at or below the first one; params 0, 1, 2 and param 1 give 0.
			int index = 0;
			while (index < m_Params.Length && m_Params[index] < param) index++;
			return index - 1;
		}

		#endregion

		#region Static functions

		public static Polyline<T> Segment(Polyline<T> source, double minU, double maxU)
		{
			// Reversed bounds build the forward piece and then reverse it.
			if (minU > maxU)
			{
				Polyline<T> rev = Polyline<T>.Segment(source, maxU, minU);
				if (rev != null)
					rev.Reverse();
				
				return rev;
			}

			if (maxU - minU < 1e-4)
				return null;

			// Only an open polyline, whose ends are apart, refuses bounds outside its param range;
			// a closed one may wrap past its ends.
			if (source.StartPoint.DistanceToSqu(source.EndPoint) >= 1e-5)
			{
				if (minU < source.MinParam || maxU > source.MaxParam)
					return null;
			}

			double totalRange = source.MaxParam - source.MinParam;

			// A range covering the whole curve or more gives null.
			if (Math.Abs(maxU - minU) >= totalRange)
				return null;

			double offset = 0;

			double newMinU = minU;
			double newMaxU = maxU;

			// Bring the curve parameter into range if it is negative.
			while (newMinU < source.MinParam && newMaxU < source.MaxParam)
			{
				newMinU += totalRange;
				newMaxU += totalRange;
			}

			// Bring the curve parameter into range if exceeds curve's max param.
			while (newMinU > source.MinParam && newMaxU > source.MaxParam)
			{
				newMinU -= totalRange;
				newMaxU -= totalRange;
			}

			// offset records how far the bounds were shifted, so the output params can be moved
			// back to the caller's minU and maxU.
			offset = newMinU - minU;

			List<T> outPoints = new List<T>();
			List<double> outParams = new List<double>();

			// The bounds lie inside the curve. The output is the point at newMinU, the vertices
			// more than 0.001 inside the bounds and the point at newMaxU, with params in the
			// caller's frame.
			if (newMinU >= source.MinParam && newMaxU <= source.MaxParam)
			{
				// Find the index of the first point on the polyline that
				// is after the curve parameter minU.
				int index = 0;
				while (index < source.Params.Length && source.Params[index] <= newMinU + 0.001) index++;

				/// If all parameters are even slightly less than the parameter
				/// to which we want to segment to, then we segment to the whole curve
				/// from start to end, which is wrong. In those cases, we mush over 
				/// that the points don't exit (return [minU, minU]).

				if (index <= newMinU + 0.001 && index == source.Params.Length)
					index = 0;

				/// Add point at u = minU.
				outPoints.Add(source[newMinU]);
				outParams.Add(minU);

				while (index < source.Params.Length && source.Params[index] < newMaxU - 0.001)
				{
					outPoints.Add(source.Points[index]);
					outParams.Add(source.Params[index++] - offset);
				}

				/// Add point at u = maxU.
				outPoints.Add(source.EvaluateCurve(newMaxU));
				outParams.Add(maxU);
			}
			else if (newMinU < source.MinParam)
			{
				// The bounds straddle the start of a closed curve. The part before MinParam is cut
				// from the curve's end and shifted down by totalRange, and the rest is cut from
				// the start. Example on params 0..4 with bounds -1 and 1: left covers 3..4,
				// shifted to -1..0, and right covers 0..1.
				Polyline<T> left = Polyline<T>.Segment(source,
					source.MaxParam - (source.MinParam - newMinU), source.MaxParam);

				Polyline<T> right = Polyline<T>.Segment(source, source.MinParam, newMaxU);

				if (left != null)
				{
					for (int i = 0; i < left.Params.Length; i++)
						left.Params[i] -= totalRange;

					outPoints.AddRange(left.Points);
					outParams.AddRange(left.Params);

					// The last point of left repeats the first point of right where the closed
					// curve's end meets its start, so it is dropped.
					outPoints.RemoveAt(outPoints.Count - 1);
					outParams.RemoveAt(outParams.Count - 1);
				}
				if (right != null)
				{
					outPoints.AddRange(right.Points);
					outParams.AddRange(right.Params);
				}

				for (int i = 0; i < outParams.Count; i++)
					outParams[i] -= offset;
			}
			else // newMaxU > source.MaxParam
			{
				// The mirror case past MaxParam: left runs up to MaxParam, right starts at
				// MinParam and is shifted up by totalRange, and the join point is kept once.
				Polyline<T> left = Polyline<T>.Segment(source, newMinU, source.MaxParam);
				Polyline<T> right = Polyline<T>.Segment(source, source.MinParam,
					newMaxU - source.MaxParam);

				if (left != null)
				{
					outPoints.AddRange(left.Points);
					outParams.AddRange(left.Params);

					outPoints.RemoveAt(outPoints.Count - 1);
					outParams.RemoveAt(outParams.Count - 1);
				}

				if (right != null)
				{
					for (int i = 0; i < right.Params.Length; i++)
						right.Params[i] += totalRange;

					outPoints.AddRange(right.Points);
					outParams.AddRange(right.Params);
				}

				for (int i = 0; i < outParams.Count; i++)
					outParams[i] -= offset;
			}

			// Built with explicit params, so the result keeps the caller's values from minU to
			// maxU.
			return new Polyline<T>(outPoints, outParams);
		}

		#endregion
	}
}
