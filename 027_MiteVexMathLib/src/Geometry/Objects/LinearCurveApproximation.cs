/*
 * Approximates any curve by a polyline whose vertices lie on the curve and whose chords stay
 * within a tolerance of it. The constructor checks its input, stores the curve and tolerance, then
 * calls BuildData. BuildData has ApproximateCurve fill a list of (parameter, point) pairs, splits
 * that list into the inherited point and param arrays, and sums the chord lengths. The inherited
 * Polyline members then work on the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.MathLib.Geometry.Objects
{
	///<summary>
	///Represents a linear approximation of a curve with a certain tolerance.
	/// LinearCurveApproximation inherits Polyline, and can be used like one.
	///</summary>
	public class LinearCurveApproximation<T> : Polyline<T> where T : class, IVector
	{
		#region Member Variables

		/// Data
		protected ICurve<T> m_Curve;

		/// Parameters
		protected double m_Tolerance;
		/// <summary>
		/// Sum of the chord lengths between consecutive vertices, set by BuildData; it measures the
		/// polyline, not the exact curve.
		/// </summary>
		protected double m_Length;

		#endregion

		#region Properties
		
		public double Length
		{
			get { return m_Length; }
		}

		public double Tolerance
		{
			get { return m_Tolerance; }
		}

		public ICurve<T> Curve
		{
			get { return m_Curve; }
		}

		#endregion

		public LinearCurveApproximation(ICurve<T> curve, double tolerance)
		{
			if (curve == null)
				throw new ArgumentNullException("curve");
			if (tolerance <= 0)
				throw new ArgumentOutOfRangeException("tolerance", "must be greater than 0");

			m_Curve = curve;
			m_Tolerance = tolerance;

			BuildData();
		}

		private void BuildData()
		{
			List<KeyValuePair<double, T>> outputList = new List<KeyValuePair<double, T>>();

			ApproximateCurve(m_Curve, ref outputList);

			m_Points = outputList.Select(kvp => kvp.Value).ToArray();
			// Params keep the source curve's own parameter values, so evaluating this polyline at
			// t approximates the curve at t.
			m_Params = outputList.Select(kvp => kvp.Key).ToArray();

			m_Length = 0;
			for (int i = 1; i < outputList.Count; i++)
				m_Length += outputList[i - 1].Value.DistanceTo(outputList[i].Value);
		}

		private void ApproximateCurve(ICurve<T> curve, ref List<KeyValuePair<double, T>> outputList)
		{
			/// At first recursion, start, end points are added to outputList.
			outputList.Add(new KeyValuePair<double, T>(curve.StartParam, curve.StartPoint));
			outputList.Add(new KeyValuePair<double, T>(curve.EndParam, curve.EndPoint));

			/// Base case, curve already linear.
			if (curve.IsLinear(m_Tolerance))
				return;

			List<double> params_ = new List<double>();
			List<T> points_ = new List<T>();

			T point;
			Line<T> line;

			/// Number of times curve is broken up. (the higher, the better...)
			int n = 3;
			double param0, rRange, t;

			// When start and end nearly meet, as on a closed curve, a midpoint is inserted so that
			// the first chord is not degenerate before sampling starts.
			if (curve.StartPoint.DistanceTo(curve.EndPoint) < 1e-4)
			{
				t = (curve.StartParam + curve.EndParam) * 0.5;

				outputList.Insert(1, 
					new KeyValuePair<double, T>(t, curve.EvaluateCurve(t)));
			}

			// Example: for params 0..1 and n = 3, samples fall at 0.25, 0.5 and 0.75. If any
			// sample lies farther than Tolerance from the chord, all three are inserted after i,
			// and i-- makes the loop recheck the shorter chord from i. Refinement goes on until
			// each chord's samples pass.
			for (int i = 0; i < outputList.Count - 1; i++)
			{
				line = new LineSegment<T>(outputList[i].Value, outputList[i + 1].Value);

				bool linearHit = true;
				param0 = outputList[i].Key;
				rRange = (outputList[i + 1].Key - param0) / (n + 1);

				for (int j = 1; j <= n; j++)
				{
					t = param0 + rRange * j;
					point = curve.EvaluateCurve(t);

					params_.Add(t);
					points_.Add(point);

					if (linearHit)
					{
						if (line.DistanceTo(point) > this.Tolerance)
							linearHit = false;
					}
				}

				if (linearHit == false)
				{
					List<KeyValuePair<double, T>> guts =
						new List<KeyValuePair<double, T>>();
					for (int j = 0; j < points_.Count; j++)
					{
						guts.Add(new KeyValuePair<double, T>(params_[j], points_[j]));
					}

					outputList.InsertRange(i + 1, guts);

					i--;
				}

				params_.Clear();
				points_.Clear();
			}
		}
	}
}
