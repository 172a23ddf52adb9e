/*
 * Scores one arc parameter against a 3D line. The value is the absolute cosine between the arc's
 * unit tangent and the unit normal of the plane through the line and the arc point. It lies in
 * 0..1 and is 0 when the tangent lies in that plane or the point is on the line.
 */
using MiteVex.MathLib.Geometry.Objects;
using MiteVex.MathLib.Geometry.Objects3D;
using System;

namespace MiteVex.MathLib.Geometry.Construction
{
    /// <summary>
    /// Evaluator for distance of an arc to a line in 3D.  Evaluation is performed in its own position plane.
    /// </summary>
    class ArcLinePlaneEvaluator
    {
        //----------------------------------------------------------------------
        public ArcLinePlaneEvaluator(CircularArc3D arc, Line<Vector3D> line)
        {
            m_Arc = arc;
            m_Line = line;
        }

        #region public functions
        //----------------------------------------------------------------------
        public double Evaluate(double[] param)
        {
            // A null or wrong-length parameter array, or a null arc point, yields positive
            // infinity, which is above any valid score.
            if (param == null)
                return double.PositiveInfinity;
            if (param.Length != 1)
                return double.PositiveInfinity;
            Vector3D arcPos = m_Arc.EvaluateCurve(param[0]);
            if (arcPos == null)
                return double.PositiveInfinity;
            if (m_Line.DistanceTo(arcPos) < 1e-5)
                return 0.0;
            // The cross product is normal to the plane through the line and arcPos. Near the line
            // it shrinks towards zero, which is why points closer than 1e-5 return 0 first.
            Vector3D test = m_Line.StartPoint.VectorTo(arcPos).Cross(m_Line.Dir);
            test.Normalize();
            Vector3D arcDir = m_Arc.EvaluateFirstDerivative(param[0]);
            arcDir.Normalize();
            return Math.Abs(arcDir.DotProduct(test));
        }
        #endregion
        #region private variables
        //----------------------------------------------------------------------
        CircularArc3D m_Arc;
        //----------------------------------------------------------------------
        Line<Vector3D> m_Line;
        #endregion
    }
}
