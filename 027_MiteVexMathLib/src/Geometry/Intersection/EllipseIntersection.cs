using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.MathLib.Geometry.Objects;
using MiteVex.MathLib.Geometry.Objects2D;

namespace MiteVex.MathLib.Geometry.Intersection
{
    /// <summary>
    /// Intersections with 2D ellipses. Results on A are angles in radians measured in the ellipse's
    /// own axes, and results on B are params on the line.
    /// </summary>
    public static class EllipseIntersection
    {
        /// <summary>
        /// Gets the positions and angles of any intersection points between an Ellipse2D and a Line
        /// </summary>
        /// <param name="ellA">the ellipse</param>
        /// <param name="lineB">the line</param>
        /// <returns>an IntersectionResult with the angles on the ellipse and the params on the line</returns>
        public static IntersectionResult<double, double> Intersect(Ellipse2D ellA, Line<Vector2D> lineB)
        {
            // express the root and direction of line B in the axes of ellipse A
            Vector2D fromElToLine = ellA.Center.VectorTo(lineB.Root);
            // The line is expressed in ellipse axes: the root offset from the center and the
            // direction. Dot products with XAxis and YAxis only give true coordinates if those
            // axes are unit length and orthogonal.
            Vector2D XMinusCenter = new Vector2D(ellA.XAxis.DotProduct(fromElToLine), ellA.YAxis.DotProduct(fromElToLine));
            Vector2D dists = new Vector2D(ellA.XAxis.DotProduct(lineB.Dir), ellA.YAxis.DotProduct(lineB.Dir));
            // Inverse squared radii. Substituting x0 + t*dx into x²/rx² + y²/ry² = 1 gives a t² +
            // b t + c = 0.
            double sqrA = 1 / (ellA.RadiusX * ellA.RadiusX);
            double sqrB = 1 / (ellA.RadiusY * ellA.RadiusY);

            // a, b, and c are the coefficients of the quadratic equation in the line param t
            double a = dists.X * dists.X * sqrA + dists.Y * dists.Y * sqrB;
            double b = 2 * (XMinusCenter.X * dists.X * sqrA + XMinusCenter.Y * dists.Y * sqrB);
            double c = XMinusCenter.X * XMinusCenter.X * sqrA + XMinusCenter.Y * XMinusCenter.Y * sqrB - 1;

            // solve the quadratic eqn for t
            double D = b * b - 4 * a * c;
            double den = 0.5 / a;
            List<double> paramsOnLine = new List<double>();

            // Small discriminants within 1e-5 times a are treated as tangent and give one hit, so
            // the bound scales with the size of the ellipse and not with the place of the root.
            double tol = 0.00001 * a;
            if (D < -tol)
            {
                return new IntersectionResult<double, double>(IntersectionResultTypeEnum.NoResult);
            }
            else if (D <= tol)
            {
                // there's only one solution
                paramsOnLine.Add(-b * den);
            }
            else
            {
                // there's two solutions
                D = Math.Sqrt(D);
                paramsOnLine.Add((-b - D) * den);
                paramsOnLine.Add((-b + D) * den);
                // If a is positive, the first root is already the smaller. The swap keeps the
                // params ascending in either case.
                if (paramsOnLine[1] < paramsOnLine[0])
                {
                    paramsOnLine.Reverse();
                }
            }

            // remove either param if it's outside of the param interval of the line
            for (int i = paramsOnLine.Count - 1; i >= 0; i--)
            {
                if (paramsOnLine[i] < lineB.MinParam || paramsOnLine[i] > lineB.MaxParam)
                {
                    paramsOnLine.RemoveAt(i);
                }
            }
            List<double> paramsOnEllipse = new List<double>();
            foreach (double t in paramsOnLine)
            {
                // get the angle of the hit point in the axes of the ellipse
                Vector2D p = lineB[t];
                fromElToLine = ellA.Center.VectorTo(p);
                Vector2D X = new Vector2D(ellA.XAxis.DotProduct(fromElToLine), ellA.YAxis.DotProduct(fromElToLine));
                // The angle of the hit in the ellipse's axes, not scaled by the radii. For a
                // circle this is the usual polar angle.
                paramsOnEllipse.Add(X.AngleToUnitX());
            }
            return new IntersectionResult<double, double>(paramsOnEllipse, paramsOnLine);
        }

        /// <summary>
        /// Gets the positions and angles of any intersection points between an EllipticalArc2D and a Line
        /// </summary>
        /// <param name="arcA">the elliptical arc</param>
        /// <param name="lineB">the line</param>
        /// <returns>an IntersectionResult with the angles on the ellipse and the params on the line</returns>
        public static IntersectionResult<double, double> Intersect(EllipticalArc2D arcA, Line<Vector2D> lineB)
        {
            // The full ellipse is intersected first, and then only hits whose angle lies in the
            // arc are kept, so the two lists stay index-paired.
            Ellipse2D ell = new Ellipse2D(arcA.Center, arcA.XAxis, arcA.RadiusX, arcA.RadiusY);
            IntersectionResult<double, double> noInterval = Intersect(ell, lineB);

            // remove any points that aren't within the EllipticalArc's interval
            List<double> paramsOnSegment = new List<double>();
            List<double> paramsOnLine = new List<double>();
            for (int i = 0; i < noInterval.ResultsOnA.Count; i++)
            {
                if (arcA.ContainsAngleRad(noInterval.ResultsOnA[i]))
                {
                    paramsOnSegment.Add(noInterval.ResultsOnA[i]);
                    paramsOnLine.Add(noInterval.ResultsOnB[i]);
                }
            }

            return new IntersectionResult<double, double>(paramsOnSegment, paramsOnLine);
        }
    }
}
