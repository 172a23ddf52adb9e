/*
 * Equality and ordering of doubles with an absolute tolerance: values closer than the tolerance
 * compare as 0, and all others keep their ordinary order.
 */
using System;
using System.Collections.Generic;

namespace MiteVex.LaserTools.Core.Util
{
    public class DoubleComparer : IEqualityComparer<double>, IComparer<double>
    {
        private double m_Tolerance;
        public DoubleComparer(double tolerance) {
            m_Tolerance = tolerance;
        }

        public int Compare(double x, double y)
        {
            // With tolerance 0.1, Compare(1.0, 1.05) is 0 and Compare(1.0, 1.2) is -1.
            if (Equals(x, y))
                return 0;

            if (x < y)
                return -1;
            else
                return 1;
        }
        public bool Equals(double x, double y)
        {
            // The check is strictly less than, so a difference exactly equal to the tolerance
            // counts as unequal.
            return Math.Abs(x - y) < m_Tolerance;
        }

        public int GetHashCode(double obj)
        {
            // values equal within tolerance must share a hash
            return 0;
        }
    }
}
