using System;

namespace MiteVex.MathLib.Numerics
{
    /// <summary>
    /// This static class provides functions that approximate the integrals of analytical functions.
    /// </summary>
    public static class NumericalIntegration
    {
        /// <summary>
        /// This function approximates the integral from minT to maxT of the given function using a trapezoidal
        /// integration scheme.
        /// </summary>
        /// <param name="function">The function that specifies the integrand.</param>
        /// <param name="minT">The left bound of the integration range.</param>
        /// <param name="maxT">The right bound of the integration range.</param>
        /// <param name="segmentCount">The number of segments used for approximation</param>
        /// <returns>An approximated value for the integral of the given function from minT to maxT.</returns>
        public static double ApproximateIntegralSimple(
            Func<double, double> function,
            double minT, double maxT,
            int segmentCount)
        {
            // Reversed bounds are swapped, so the result is always the unsigned-direction integral
            // and never changes sign.
            if (maxT < minT)
            {
                double swapped = maxT; maxT = minT; minT = swapped;
            }
            // Ranges shorter than 1e-6 count as zero. A segment width below 1e-9 also counts as
            // zero, which includes very large segmentCount. A segmentCount of zero gives an
            // infinite width and then 0 from the loop.
            if ((maxT - minT) < 1e-6) return 0.0;
            double dT = (maxT - minT) / ((double)segmentCount);
            if (dT < 1e-9) return 0.0;
            double t_minus_dt_half = function(minT), t, integral = 0.0;
            double t_plus_dt = minT + dT, halfDeltaT = dT * 0.5;
            for (int i = 0; i < segmentCount; i++)
            {
                t = function(t_plus_dt);
                integral += (t + t_minus_dt_half) * halfDeltaT; //trapezoidal step
                t_minus_dt_half = t;
                // The sample point is clamped to maxT so that rounding drift cannot evaluate
                // beyond the upper bound.
                t_plus_dt = Math.Min(t_plus_dt + dT, maxT);
            }
            return integral;
        }

        /// <summary>
        /// This function approximates the integral from minT to maxT of the given function using a Simpson's Rule
        /// integration scheme with recursive refinement.
        /// </summary>
        /// <param name="function">The function that specifies the integrand.</param>
        /// <param name="minT">The left bound of the integration range.</param>
        /// <param name="maxT">The right bound of the integration range.</param>
        /// <param name="maxError">The maximum applied error (to avoid expensive evaluations).</param>
        /// <returns>An approximated value for the integral of the given function from minT to maxT.</returns>
        public static double ApproximateIntegralSimpsonsRule(
            Func<double, double> function,
            double minT, double maxT,
            double maxError)
        {
            // Bounds are swapped here too, so reversed limits give the same result as ordered
            // ones.
            if (minT > maxT)
            {
                double s = minT; minT = maxT; maxT = s;
            }
            double v0 = function(minT), v4 = function(maxT), v2 = function((minT + maxT) * 0.5);
            // Simpson's rule over the whole range: (b − a) / 6 · (f(a) + 4 f(mid) + f(b)).
            double approx = (maxT - minT) / 6.0 * (v0 + 4.0 * v2 + v4);
            // The three samples are passed along so that each refinement level evaluates only two
            // new points.
            return RecApproximateIntegralSimpsonsRule(function, minT, maxT, approx, v0, v2, v4, maxError, 0, 8);
        }

        private static double RecApproximateIntegralSimpsonsRule(
            Func<double, double> function, 
            double minT, double maxT, 
            double expectedValue, double v0, double v2, double v4,
            double maxError,
            int recDepth, int maxDepth)
        {
            // After 8 levels (2^9 subintervals at most) the estimate is accepted as it is, to
            // bound the work.
            if(recDepth > maxDepth)
            {
                return expectedValue;
            }
            double t1 = (maxT - minT) / 4.0;
            double v1 = function(minT + t1), v3 = function(maxT - t1);
            // (b − a) / 12 is the Simpson weight for each half of width (b − a) / 2.
            double quarterT = t1 / 3.0;
            double firstApprox = quarterT * (v0 + 4.0 * v1 + v2), secondApprox = quarterT * (v2 + 4.0 * v3 + v4);
            // Richardson estimate: the difference between the two half-interval sums and the
            // whole-interval sum, divided by 15, approximates the error of the finer sum.
            double error = (firstApprox + secondApprox - expectedValue) / 15.0;
            if (Math.Abs(error) <= maxError)
            {
                // Richardson extrapolation: the estimated error is added to the finer sum.
                return firstApprox + secondApprox + error;
            }
            double mid = (minT + maxT) * 0.5;
            // maxError is passed on unchanged. It is not halved, so the total error can grow with
            // the number of subintervals.
            firstApprox = RecApproximateIntegralSimpsonsRule(function, minT, mid, firstApprox, v0, v1, v2, maxError,
                recDepth + 1, maxDepth);
            secondApprox = RecApproximateIntegralSimpsonsRule(function, mid, maxT, secondApprox, v2, v3, v4, maxError,
                recDepth + 1, maxDepth);
            return firstApprox + secondApprox;
        }
    }
}
