using System;
using System.Collections.Generic;

namespace MiteVex.MathLib
{
    /// <summary>Special comparer for an arbitrary vector implementing IVector class, 
    /// which makes objects considered as "equal" if their distance is smaller or equal
    /// than a given maximum value.</summary>
    public class VectorComparerByDistance<T> :IEqualityComparer<T> where T : IVector
    {
        /// <summary>
        /// The squared distance is cached so Equals avoids a square root.
        /// </summary>
        private double m_MaxDist, m_MaxDistSqu;

        public VectorComparerByDistance(double maxDistanceForEquality)
        {
            MaxDistanceForEquality = maxDistanceForEquality;
        }

        public double MaxDistanceForEquality
        {
            get { return m_MaxDist; }
            set
            {
                // A negative input is stored as its absolute value.
                m_MaxDist = Math.Abs(value);
                m_MaxDistSqu = m_MaxDist * m_MaxDist;
            }
        }
        
        /// <summary>
        /// Equality by distance is not transitive, so chains of nearby points can be equal pairwise
        /// but not end to end.
        /// </summary>
        public bool Equals(T a, T b)
        {
            if (a.DistanceToSqu(b) <= m_MaxDistSqu) return true;
            return false;
        }

        /// <summary>
        /// The hash is the vector's own hash, so near but distinct vectors usually fall into
        /// different buckets and hashing collections may not treat them as equal.
        /// </summary>
        public int GetHashCode(T a)
        {
            return a.GetHashCode();
        }
    }
}
