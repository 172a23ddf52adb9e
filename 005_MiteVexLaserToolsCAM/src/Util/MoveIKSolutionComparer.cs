using System;
using System.Collections.Generic;

namespace MiteVex.LaserTools.CAM.Util
{
    /// <summary>
    /// Compares IK solutions down to a given difference tolerance
    /// </summary>
    public class MoveIKSolutionComparer : IEqualityComparer<MoveIKSolution>
    {
        /// <summary>
        /// Passed to CompareTo. Differences up to and including this value count as equal.
        /// </summary>
        private double m_Tol;

        /// <summary>
        /// Create a comparer to consider two configurations as different if they are more apart than tol,
        /// </summary>
        /// <param name="tol">The comparison tolerance</param>
        public MoveIKSolutionComparer(double tol)
        {
            m_Tol = tol;
        }

        /// <summary>
        /// Compare to each other
        /// </summary>
        /// <param name="x">First instance</param>
        /// <param name="y">Second instance</param>
        /// <returns>True if they are the same, meaning the difference is at most m_Tol.</returns>
        public bool Equals(MoveIKSolution x, MoveIKSolution y)
        {
            // Both arguments must be non-null, because CompareTo is called on x and reads the
            // fields of y.
            return x.CompareTo(y, m_Tol);
        }

        /// <summary>
        /// Get the hash code for obj
        /// </summary>
        /// <param name="obj">Object to get the hashcode for</param>
        /// <returns>A constant hashcode, so that solutions equal within tolerance share a hash</returns>
        public int GetHashCode(MoveIKSolution obj)
        {
            return 0;
        }
    }
}
