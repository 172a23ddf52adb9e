// Part of the devDept stand-in: the B-spline basis arithmetic its NURBS curves and surfaces evaluate with (not a type of the library's own surface).
using System;

namespace devDept.Geometry
{
    internal static class Nurbs
    {
        /// <summary>The knot span index i with knots[i] &lt;= t &lt; knots[i+1], clamped to the valid range.</summary>
        public static int FindSpan(int degree, double[] knots, int controlCount, double t)
        {
            int n = controlCount - 1;
            if (t >= knots[n + 1]) return n;
            if (t <= knots[degree]) return degree;
            int low = degree, high = n + 1, mid = (low + high) / 2;
            while (t < knots[mid] || t >= knots[mid + 1])
            {
                if (t < knots[mid]) high = mid; else low = mid;
                mid = (low + high) / 2;
            }
            return mid;
        }

        /// <summary>The degree+1 non-zero basis functions at t in the given span.</summary>
        public static double[] Basis(int span, double t, int degree, double[] knots)
        {
            var N = new double[degree + 1];
            var left = new double[degree + 1];
            var right = new double[degree + 1];
            N[0] = 1;
            for (int j = 1; j <= degree; j++)
            {
                left[j] = t - knots[span + 1 - j];
                right[j] = knots[span + j] - t;
                double saved = 0;
                for (int r = 0; r < j; r++)
                {
                    double den = right[r + 1] + left[j - r];
                    double temp = den == 0 ? 0 : N[r] / den;
                    N[r] = saved + right[r + 1] * temp;
                    saved = left[j - r] * temp;
                }
                N[j] = saved;
            }
            return N;
        }
    }
}
