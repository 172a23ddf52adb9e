/*
 * Records the hits between two curves of the same vector type as two parameter lists, one per
 * curve, paired by index and filled through AddHit. Count and Result are worked out from ParamsOnA
 * on each read. Points are not stored but evaluated from curve A's parameters on request. The sort
 * methods reorder both lists using one of them as the key, and RemoveDuplicates collapses hits
 * that agree on both curves within a tolerance.
 */
using System;
using System.Collections.Generic;

namespace MiteVex.MathLib.Geometry.Intersection
{
    public class CurveIntersectionResult<T>
        where T : class, IVector
    {
        public CurveIntersectionResult( MiteVex.MathLib.Geometry.Objects.ICurve<T> curveA, MiteVex.MathLib.Geometry.Objects.ICurve<T> curveB )
        {
            CurveA = curveA;
            CurveB = curveB;

            ParamsOnA = new List<double>();
            ParamsOnB = new List<double>();
        }

        public MiteVex.MathLib.Geometry.Objects.ICurve<T> CurveA
        {
            get;
            private set;
        }

        public MiteVex.MathLib.Geometry.Objects.ICurve<T> CurveB
        {
            get;
            private set;
        }

        public List<double> ParamsOnA
        {
            get;
            // The setter is protected, so derived types can replace the list. AddHit is what keeps
            // both lists the same length.
            protected set;
        }

        public List<double> ParamsOnB
        {
            get;
            protected set;
        }

        public int Count
        {
            get { return ParamsOnA.Count; }
        }

        /// <summary>
        /// Recomputed on every read. For example, two AddHit calls yield MultipleResults.
        /// </summary>
        public IntersectionResultTypeEnum Result
        {
            get
            {
                if ( Count == 0 )
                    return IntersectionResultTypeEnum.NoResult;
                if ( Count == 1 )
                    return IntersectionResultTypeEnum.OneResult;
                return IntersectionResultTypeEnum.MultipleResults;
            }
        }

        public void AddHit( double onA, double onB )
        {
            ParamsOnA.Add( onA );
            ParamsOnB.Add( onB );
        }

        /// <summary>
        /// A new list is built on each call from ParamsOnA and curve A. ParamsOnB is not consulted,
        /// so points come back in ParamsOnA's current order.
        /// </summary>
        public List<T> GetIntersectionPoints()
        {
            List<T> ret = new List<T>();
            foreach ( double param in ParamsOnA )
                ret.Add( CurveA.EvaluateCurve( param ) );
            return ret;
        }

        public void SortByParamsOnA()
        {
            SortUtil.SortListsByOtherList( ParamsOnA, new System.Collections.IList[] { ParamsOnB }, true );
        }

        public void SortByParamsOnB()
        {
            SortUtil.SortListsByOtherList( ParamsOnB, new System.Collections.IList[] { ParamsOnA }, true );
        }

        /// <summary>
        /// Keeps the first of any pair of hits whose parameters match on both curves. The later
        /// entry is removed, whichever of them appears first in the lists.
        /// </summary>
        public void RemoveDuplicates( double paramTolerance )
        {
            // A curve counts as closed when both end points exist and lie closer than
            // paramTolerance. Here the same tolerance is used as a distance between points.
            bool closedA = ( ( CurveA.EndPoint != null ) && ( CurveA.StartPoint != null ) && ( CurveA.EndPoint.DistanceTo( CurveA.StartPoint ) < paramTolerance ) );
            bool closedB = ( ( CurveB.EndPoint != null ) && ( CurveB.StartPoint != null ) && ( CurveB.EndPoint.DistanceTo( CurveB.StartPoint ) < paramTolerance ) );

            // On a closed curve, parameters one full range apart mark the same point. Example:
            // range 0..2π with parameters 0.0 and 6.283 gives | |6.283 - 0| - 2π | ≈ 0, which is
            // within tolerance.
            double rangeA = CurveA.MaxParam - CurveA.MinParam;
            double rangeB = CurveB.MaxParam - CurveB.MinParam;

            for ( int i = 0; i < ParamsOnA.Count - 1; i++ )
            {
                // j runs from the end down to i+1, so removing index j never shifts an entry still
                // to be compared. The outer bound is re-read as the list shrinks.
                for ( int j = ParamsOnA.Count - 1; j > i; j-- )
                {
                    bool checkA = ( Math.Abs( ParamsOnA[j] - ParamsOnA[i] ) <= paramTolerance ) ||
                                  ( closedA && Math.Abs( Math.Abs( ParamsOnA[j] - ParamsOnA[i] ) - rangeA ) <= paramTolerance );

                    bool checkB = ( Math.Abs( ParamsOnB[j] - ParamsOnB[i] ) <= paramTolerance ) ||
                                  ( closedB && Math.Abs( Math.Abs( ParamsOnB[j] - ParamsOnB[i] ) - rangeB ) <= paramTolerance );

                    // A hit is a duplicate only when it matches on A and on B. Two distinct
                    // crossings at the same parameter on A stay separate.
                    if ( checkA && checkB )
                    {
                        ParamsOnA.RemoveAt( j );
                        ParamsOnB.RemoveAt( j );
                    }
                }
            }
        }
    }
}
