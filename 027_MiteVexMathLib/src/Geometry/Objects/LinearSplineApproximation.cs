/*
 * Turns a B-spline into a polyline whose points stay within a tolerance of the curve. A copy of
 * the spline is converted to Bezier segments. Each segment is bisected recursively until it is
 * linear within tolerance or cannot be split, and each accepted piece appends its end points and
 * their spline parameters. A final pass drops middle points that lie within tolerance of the chord
 * between their neighbours. Points and SplineParams are parallel lists, filled once in the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.MathLib.Geometry.Objects
{
    /// <summary>
    /// Provides a linear approximation of a spline within a given tolerance.
    /// </summary>
    /// <typeparam name="T">Specifies a point type</typeparam>
    public class LinearSplineApproximation<T> where T:class, IVector
    {
        //## operation : LinearSplineApproximation(BSpline<T>, Double)
        public LinearSplineApproximation(BSpline<T> spline, double tolerance)
        {
            m_OriginalSpline = spline;
            m_Tolerance = tolerance;
            // Kept squared so it can be compared with DistanceToSqu without a square root.
            m_ToleranceSqu = tolerance * tolerance;
            m_BezierSpline = new BSpline<T>(m_OriginalSpline);
            if(!spline.IsBezierSpline())
                m_BezierSpline.ForceBezierSegments();
            BuildApproximation();
        }
        //## operation : Spline
        public BSpline<T> Spline
        {
            get
            {
                return m_OriginalSpline;
            }
        }
        /// <summary>
        /// Get the tolerance for the approximation
        /// </summary>
        //## operation : Tolerance
        public double Tolerance
        {
            get
            {
                return m_Tolerance;
            }
        }
        //## operation : Points
        public List<T> Points
        {
            get
            {
                return m_Points;
            }
        }
        //## operation : SplineParams
        public List<double> SplineParams
        {
            get
            {
                return m_Params;
            }
        }
        private void BuildApproximation()
        {
            m_Points = new List<T>();
            m_Params = new List<double>();
            m_Points.Add((T)m_BezierSpline.StartPoint.Copy());
            m_Params.Add(m_BezierSpline.MinParam);
            T[] tempPoles = new T[m_BezierSpline.Order];
            double[] tempKnots = new double[m_BezierSpline.Order * 2];
            int orderMinus1 = m_BezierSpline.Order - 1;
            // Neighbouring Bezier segments share an end pole, so the window advances by Order-1:
            // for order 4 it takes poles 0-3, then 3-6, and so on.
            for(int i = 0; i < m_BezierSpline.PoleCount - 1; i += orderMinus1)
            {
                //each loop extracts a single segment
                //and then it is approximated:
                for(int j = 0; j < m_BezierSpline.Order; ++j)
                {
                    tempPoles[j] = m_BezierSpline.Poles[i + j];
                    // The segment's knot vector repeats Knots[i+1] for its first Order entries and
                    // Knots[i+1+Order] for its last, so it spans that knot interval of the Bezier
                    // spline.
                    tempKnots[j] = m_BezierSpline.Knots[i + 1];
                    tempKnots[j + m_BezierSpline.Order] = m_BezierSpline.Knots[i + 1 + m_BezierSpline.Order];
                }
                BSpline<T> segment = new BSpline<T>(m_BezierSpline.Order, tempPoles, tempKnots);
                Approximate(segment);
            }
            //Once the main approximation is done, we sometimes end up with redundant points.
            for(int i = 2; i < m_Points.Count; ++i)
            {
                LineSegment<T> segment = new LineSegment<T>(m_Points[i - 2], m_Points[i]);
                if(segment.DistanceTo(m_Points[i - 1]) < m_Tolerance)
                {
                    // Decrementing i before removal, together with the loop's ++i, retests the
                    // same index: after dropping P1 from P0,P1,P2,P3, the next check is P2 against
                    // the chord P0-P3.
                    m_Points.RemoveAt(--i);
                    m_Params.RemoveAt(i);
                }
            }
        }
        private void Approximate(BSpline<T> bezierSegment)
        {
            BSpline<T> a, b;
            if(bezierSegment.IsLinear(m_Tolerance) || !bezierSegment.SplitAt((bezierSegment.MaxParam + bezierSegment.MinParam) * 0.5, out a, out b))
            {
                // The start point is skipped when it repeats the previous piece's end, judged by a
                // parameter within 0.0001 or a position within tolerance.
                if((m_Points.Count == 0) || 
                    ((Math.Abs(m_Params[m_Params.Count - 1] - bezierSegment.MinParam) > 0.0001) && bezierSegment.StartPoint.DistanceToSqu(m_Points[m_Points.Count - 1]) > m_ToleranceSqu))
                {
                    m_Points.Add((T)bezierSegment.StartPoint.Copy());
                    m_Params.Add(bezierSegment.MinParam);
                }
                m_Points.Add((T)bezierSegment.EndPoint.Copy());
                m_Params.Add(bezierSegment.MaxParam);
                return;
            }
            Approximate(a);
            Approximate(b);
        }

        private BSpline<T> m_OriginalSpline;
        private BSpline<T> m_BezierSpline;
        private double m_Tolerance;
        private double m_ToleranceSqu;
        private List<T> m_Points;
        private List<double> m_Params;
    }
}
