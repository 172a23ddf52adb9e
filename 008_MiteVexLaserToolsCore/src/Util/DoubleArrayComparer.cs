/*
 * Compares double arrays element by element within a fixed absolute tolerance, so arrays that
 * differ only by small rounding count as equal in hashed collections.
 */
using System;
using System.Collections.Generic;

namespace MiteVex.LaserTools.Core.Util
{
    public class DoubleArrayComparer : IEqualityComparer<double[]>
    {
        private double m_Tolerance;
        public DoubleArrayComparer(double tolerance) {
            m_Tolerance = tolerance;
        }

        public bool Equals(double[] x, double[] y)
        {
            if (x == null && y == null)
                return true;
            if (x == null || y == null)
                return false;
            // Arrays of different lengths are never equal, whatever the tolerance.
            if (x.Length != y.Length)
                return false;

            for (int i = 0; i < x.Length; i++)
            {
                // With tolerance 0.01, {1.0, 2.0} and {1.005, 2.0} are equal, but {1.0, 2.0} and
                // {1.02, 2.0} are not.
                if (Math.Abs(x[i] - y[i]) > m_Tolerance)
                    return false;
            }

            return true;
        }

        public int GetHashCode(double[] obj)
        {
            // values equal within tolerance must share a hash, so only the length is used
            return obj == null ? 0 : obj.Length;
        }
    }
}
