using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.MathLib.Geometry.Objects;

namespace MiteVex.MathLib.Geometry.Intersection
{
    /// <summary>
    /// Contains several 2D and 3D helper intersection methods
    /// </summary>
    public static class IntersectionUtil
    {
        /// <summary>
        /// Finds the param on a linear curve at a point that is 'linearCurve(param) dot curveDir = point dot curveDir', i.e.
        /// this find the param on a linear curve where the curve passes through a plane represented by a normal and a root
        /// 'point'. If 'point' is between 2 extremes of 'linearCurve(param) dot curveDir', then the answer will be the
        /// param closest to guessParam.
        /// </summary>
        /// <typeparam name="T">the type of vector the curve and the direction lie in</typeparam>
        /// <param name="linearCurve">the linear curve</param>
        /// <param name="curveDir">the direction to project onto</param>
        /// <param name="tolerance">the tolerance below which the result is considered to be true</param>
        /// <param name="guessParam">a param along the curve to use as a initial guess</param>
        /// <param name="point">the point to test proximity with the curve</param>
        /// <param name="result">the param on the curve where curve(param) dot curveDir = point dot curveDir</param>
        /// <returns>boolean - true if it exists or if there's a near miss</returns>
        public static bool GetCurveParam<T>(ICurve<T> linearCurve, T curveDir, double tolerance, double guessParam, T point, out double result) where T:class, IVector
        {
            // The guess is clamped into the curve's param interval, so it may be out of range when
            // passed in.
            result = Math.Max(linearCurve.MinParam, Math.Min(linearCurve.MaxParam, guessParam));
            
            double distByStartProject;
            double distByEndProject;
            double projectionOfPoint = curveDir.DotProduct(point);
            distByStartProject = curveDir.DotProduct(linearCurve.StartPoint);
            // Endpoint matches are returned first, which avoids iterating when the projection hits
            // an end.
            if (Math.Abs(distByStartProject - projectionOfPoint) < tolerance)
            {
                result = linearCurve.MinParam;
                return true;
            }
            distByEndProject = curveDir.DotProduct(linearCurve.EndPoint);
            if (Math.Abs(distByEndProject - projectionOfPoint) < tolerance)
            {
                result = linearCurve.MaxParam;
                return true;
            }
            // If the target projection lies outside the span of the end projections by more than
            // tolerance, the result is false straight away. The search assumes the projection is
            // monotonic along the curve, which is true for a linear curve.
            if (projectionOfPoint < Math.Min(distByEndProject, distByStartProject) - tolerance ||
                projectionOfPoint > Math.Max(distByEndProject, distByStartProject) + tolerance)
            {
                return false;
            }

            // The search starts with a step of a tenth of the param span. Each time the error
            // changes sign, the step is scaled down by at most 0.45, so the step keeps shrinking.
            double deltaP = (linearCurve.EndParam - linearCurve.StartParam) * 0.1 * Math.Sign(distByEndProject - distByStartProject);

            double D = linearCurve.EvaluateCurve(result).DotProduct(curveDir);
            double E = projectionOfPoint - D;
            double DPrime;
            double sign = Math.Sign(E) * deltaP;
            double beta;
            double lastResult = double.PositiveInfinity;
            // The loop ends when the error is within tolerance, when the clamped param stops
            // changing, or when it is pinned at an end and would step outward.
            while (Math.Abs(E) > tolerance && lastResult != result)
            {
                lastResult = result;
                result = Math.Max(linearCurve.MinParam, Math.Min(linearCurve.MaxParam, result + sign));
                D = linearCurve.EvaluateCurve(result).DotProduct(curveDir);
                DPrime = projectionOfPoint - D;
                if (DPrime * E < 0)
                {
                    beta = Math.Min(0.45, Math.Abs(DPrime / E));
                    deltaP *= beta;
                }
                E = DPrime;
                sign = Math.Sign(E) * deltaP;
                if ((result == linearCurve.MinParam && sign < 0) || (result == linearCurve.MaxParam && sign > 0))
                {
                    break;
                }
            }
            // True only if the final error is within tolerance. The result still holds the last
            // param tried even when false is returned.
            return Math.Abs(E) < tolerance;
        }

        /// <summary>
        /// Intersects a line with a capsule defined by a line and radius
        /// </summary>
        /// <param name="line">the line to intersect</param>
        /// <param name="capsuleLine">the line that defines the capsule</param>
        /// <param name="capsuleRadius">the radius that defines the capsule</param>
        /// <returns>a list of params on the line that intersects the capsule</returns>
        public static List<double> IntersectLineAndCapsule(Line<Vector3D> line, Line<Vector3D> capsuleLine, double capsuleRadius)
        {
            // Capsule hits are the union of three sets: cylinder hits whose projection falls on
            // the axis segment, and sphere hits at each end whose projection falls outside it. A
            // null end point means that end has no cap.
            List<double> paramsOnA = IntersectLineAndInfiniteCylinder(line, capsuleLine, capsuleRadius);
            List<double> paramsOnStart;
            if (capsuleLine.StartPoint != null)
            {
                paramsOnStart = IntersectLineAndSphere(line, capsuleLine.StartPoint, capsuleRadius);
            }
            else
            {
                paramsOnStart = null;
            }
            List<double> paramsOnEnd;
            if (capsuleLine.EndPoint != null)
            {
                paramsOnEnd = IntersectLineAndSphere(line, capsuleLine.EndPoint, capsuleRadius);
            }
            else
            {
                paramsOnEnd = null;
            }

            // clip resulting params to the segment
            List<double> result = new List<double>();
            foreach (double param in paramsOnA)
            {
                Vector3D pt = line[param];
                if (pt == null)
                {
                    continue;
                }
                double t = capsuleLine.ProjectionParam(pt);

                // keep cylinder hits that project inside the param interval of the capsule line
                if (t >= capsuleLine.MinParam && t <= capsuleLine.MaxParam)
                {
                    result.Add(param);
                }
            }
            if (paramsOnStart != null)
            {
                foreach (double param in paramsOnStart)
                {
                    Vector3D pt = line[param];
                    if (pt == null)
                    {
                        continue;
                    }
                    double t = capsuleLine.ProjectionParam(pt);

                    // keep start sphere hits that project outside the param interval of the capsule line
                    if (t > capsuleLine.MaxParam || t < capsuleLine.MinParam)
                    {
                        result.Add(param);
                    }
                }
            }

            if (paramsOnEnd != null)
            {
                foreach (double param in paramsOnEnd)
                {
                    Vector3D pt = line[param];
                    if (pt == null)
                    {
                        continue;
                    }
                    double t = capsuleLine.ProjectionParam(pt);

                    // keep end sphere hits that project outside the param interval of the capsule line
                    if (t > capsuleLine.MaxParam || t < capsuleLine.MinParam)
                    {
                        result.Add(param);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Intersects a line and an infinite cylinder
        /// </summary>
        /// <param name="line">the line</param>
        /// <param name="cylinderAxis">the axis of the cylinder</param>
        /// <param name="cylinderRadius">the radius of the cylinder</param>
        /// <returns>the parameters on the line</returns>
        public static List<double> IntersectLineAndInfiniteCylinder(Line<Vector3D> line, Line<Vector3D> cylinderAxis, double cylinderRadius)
        {
            List<double> result = new List<double>();
            Vector3D diffOfOrigins = line.Root - cylinderAxis.Root;
            Vector3D dirCylinder = cylinderAxis.Dir;
            double dirCylinderLenSqu = dirCylinder.LengthSqu();
            // An axis direction of near-zero length, with squared length below 1e-6, gives no hits
            // instead of dividing by zero.
            if (dirCylinderLenSqu < 0.000001)
            {
                return result;
            }
            dirCylinderLenSqu = 1 / dirCylinderLenSqu;

            // project the line direction and the difference in origins onto the cylinder direction
            double dirProjectionOfCylinderProjectionsOverLength = dirCylinder.DotProduct(line.Dir) * dirCylinderLenSqu;
            double projectionOfDifferenceInOriginsOverLength = dirCylinder.DotProduct(diffOfOrigins) * dirCylinderLenSqu;

            // get the components of the difference in origins and the line direction perpendicular to the cylinder axis
            Vector3D diffOfOriginsNormalComponentUnskewed = dirCylinder * -projectionOfDifferenceInOriginsOverLength;
            diffOfOriginsNormalComponentUnskewed.Add(diffOfOrigins);
            Vector3D dirInLineNormalComponentUnskewed = dirCylinder * -dirProjectionOfCylinderProjectionsOverLength;
            dirInLineNormalComponentUnskewed.Add(line.Dir);

            // these are the coefficients of the quadratic equation |diffPerp + dirPerp * t|^2 = radius^2,
            // where diffPerp and dirPerp are the components perpendicular to the cylinder axis
            double varianceA = dirInLineNormalComponentUnskewed.DotProduct(dirInLineNormalComponentUnskewed);
            double varianceB = 2 * dirInLineNormalComponentUnskewed.DotProduct(diffOfOriginsNormalComponentUnskewed);
            double varianceC = diffOfOriginsNormalComponentUnskewed.DotProduct(diffOfOriginsNormalComponentUnskewed) - cylinderRadius * cylinderRadius;
            return SolveQuadraticEquation(varianceA, varianceB, varianceC);
        }

        /// <summary>
        /// Intersects a line and a sphere
        /// </summary>
        /// <param name="line">the line to intersect</param>
        /// <param name="sphereCenter">the center of the sphere</param>
        /// <param name="sphereRadius">the radius of the sphere</param>
        /// <returns>a list of params on the line</returns>
        public static List<double> IntersectLineAndSphere(Line<Vector3D> line, Vector3D sphereCenter, double sphereRadius)
        {
            Vector3D diffOfOrigins = line.Root - sphereCenter;

            // coefficients of the quadratic equation |diffOfOrigins + dir * t|^2 = radius^2
            double varianceA = line.Dir.DotProduct(line.Dir);
            double varianceB = 2 * line.Dir.DotProduct(diffOfOrigins);
            double varianceC = diffOfOrigins.DotProduct(diffOfOrigins) - sphereRadius * sphereRadius;
            
            return SolveQuadraticEquation(varianceA, varianceB, varianceC);
        }

        /// <summary>
        /// Solves the quadratic equation a * x^2 + b * x + c = 0
        /// </summary>
        public static List<double> SolveQuadraticEquation(double a, double b, double c)
        {
            List<double> result = new List<double>();
            // When a is near zero, the linear root -c/b is returned. If b is also zero, no root is
            // returned.
            if (System.Math.Abs(a) < 0.00000001)
            {
                // a linear equation
                if (b != 0)
                {
                    result.Add(-c / b);
                }
                return result;
            }
            double discriminant = b * b - 4.0 * a * c;


            // The thresholds are absolute, so a discriminant within ±1e-5 gives one tangent root.
            // Whether this counts as small depends on the scale of the coefficients.
            if (discriminant < -0.00001)
            {
                // no result found
                return result;
            }
            double den = 2.0 * a;
            if (discriminant < 0.00001)
            {
                // one result found
                result.Add(-b / den);
                return result;
            }

            // two results found
            den = 1.0 / den;
            discriminant = System.Math.Sqrt(discriminant);
            // Roots are always returned ascending. When a is negative the two formulas are
            // swapped. For example, a = -1, b = 0, c = 4 gives -2 and 2.
            if (den < 0.0)
            {
                result.Add((-b + discriminant) * den);
                result.Add((-b - discriminant) * den);
            }
            else
            {
                result.Add((-b - discriminant) * den);
                result.Add((-b + discriminant) * den);
            }
            return result;
        }
    }
}
