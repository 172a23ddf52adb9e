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

        /// <summary>The degree+1 non-zero basis functions at t in the given span and their derivatives: [k][i] is the k-th derivative
        /// of the i-th function (k up to n; orders past the degree are zero).</summary>
        public static double[][] BasisDerivatives(int span, double t, int degree, double[] knots, int n)
        {
            int p = degree;
            var ndu = new double[p + 1, p + 1];
            var left = new double[p + 1];
            var right = new double[p + 1];
            ndu[0, 0] = 1;
            for (int j = 1; j <= p; j++)
            {
                left[j] = t - knots[span + 1 - j];
                right[j] = knots[span + j] - t;
                double saved = 0;
                for (int r = 0; r < j; r++)
                {
                    // Lower triangle holds the knot differences, upper the basis functions.
                    ndu[j, r] = right[r + 1] + left[j - r];
                    double temp = ndu[j, r] == 0 ? 0 : ndu[r, j - 1] / ndu[j, r];
                    ndu[r, j] = saved + right[r + 1] * temp;
                    saved = left[j - r] * temp;
                }
                ndu[j, j] = saved;
            }
            var ders = new double[n + 1][];
            for (int k = 0; k <= n; k++) ders[k] = new double[p + 1];
            for (int j = 0; j <= p; j++) ders[0][j] = ndu[j, p];
            var a = new double[2, p + 1];
            for (int r = 0; r <= p; r++)
            {
                int s1 = 0, s2 = 1;
                a[0, 0] = 1;
                for (int k = 1; k <= Math.Min(n, p); k++)
                {
                    double d = 0;
                    int rk = r - k, pk = p - k;
                    if (r >= k)
                    {
                        a[s2, 0] = ndu[pk + 1, rk] == 0 ? 0 : a[s1, 0] / ndu[pk + 1, rk];
                        d = a[s2, 0] * ndu[rk, pk];
                    }
                    int j1 = rk >= -1 ? 1 : -rk;
                    int j2 = r - 1 <= pk ? k - 1 : p - r;
                    for (int j = j1; j <= j2; j++)
                    {
                        a[s2, j] = ndu[pk + 1, rk + j] == 0 ? 0 : (a[s1, j] - a[s1, j - 1]) / ndu[pk + 1, rk + j];
                        d += a[s2, j] * ndu[rk + j, pk];
                    }
                    if (r <= pk)
                    {
                        a[s2, k] = ndu[pk + 1, r] == 0 ? 0 : -a[s1, k - 1] / ndu[pk + 1, r];
                        d += a[s2, k] * ndu[r, pk];
                    }
                    ders[k][r] = d;
                    int tmp = s1; s1 = s2; s2 = tmp;
                }
            }
            double f = p;
            for (int k = 1; k <= Math.Min(n, p); k++)
            {
                for (int j = 0; j <= p; j++) ders[k][j] *= f;
                f *= p - k;
            }
            return ders;
        }
    }
}
