/*
 * Computes where a circle or circular arc meets another circle, arc or line. Each hit is stored as
 * a parameter on CurveA, a parameter on CurveB and a 2D point, in three lists that stay aligned by
 * index. Every constructor first runs Init to create the lists and record the curves, then one
 * CalculateIntersection overload, which fills the lists and calls SetResult to classify the hit
 * count. Arc overloads replace the arc with its full circle, reuse a circle routine and then drop
 * hits outside the arc's angles. Reversed-argument constructors delegate to the matching one and
 * then call Swap, so CurveA always matches the first argument.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using MiteVex.MathLib.Geometry.Objects;
using MiteVex.MathLib.Geometry.Objects2D;

namespace MiteVex.MathLib.Geometry.Intersection
{
    public class CircleIntersection
    {
        /// <summary>
        /// Only this constructor sorts. It hands ParamsOnA to SortUtil as the key, with ParamsOnB
        /// and IntersectionPoints passed alongside; the other constructors leave hits in the order
        /// they were computed.
        /// </summary>
        public CircleIntersection( Circle2D circleA, Circle2D circleB )
        {
            Init( circleA, circleB );
            CalculateIntersection( circleA, circleB );
            SortUtil.SortListsByOtherList( ParamsOnA, new IList[] { ParamsOnB, IntersectionPoints }, true );
        }

        public CircleIntersection( Circle2D circle, Line<Vector2D> line )
        {
            Init( circle, line );
            CalculateIntersection( circle, line );
        }

        public CircleIntersection( Circle2D circle, CircularArc2D arc )
        {
            Init( circle, arc );
            CalculateIntersection( circle, arc );
        }

        public CircleIntersection( CircularArc2D arcA, CircularArc2D arcB )
        {
            Init( arcA, arcB );
            CalculateIntersection( arcA, arcB );
        }

        public CircleIntersection( CircularArc2D arc, Line<Vector2D> line )
        {
            Init( arc, line );
            CalculateIntersection( arc, line );
        }



        /// <summary>
        /// The delegated constructor fills ParamsOnA with circle angles and ParamsOnB with line
        /// parameters. Swap exchanges the curves and the two parameter lists, and
        /// IntersectionPoints is left as it is because the points do not depend on argument order.
        /// </summary>
        public CircleIntersection( Line<Vector2D> line, Circle2D circle )
            : this( circle, line )
        {
            Swap();  // order of curves and params switched!
        }

        public CircleIntersection( CircularArc2D arc, Circle2D circle )
            : this( circle, arc )
        {
            Swap();  // order of curves and params switched!
        }

        public CircleIntersection( Line<Vector2D> line, CircularArc2D arc )
            : this( arc, line )
        {
            Swap();  // order of curves and params switched!
        }

        public List<double> ParamsOnA
        {
            get;
            private set;
        }

        public List<double> ParamsOnB
        {
            get;
            private set;
        }

        public List<Vector2D> IntersectionPoints
        {
            get;
            private set;
        }

        public IntersectionResultTypeEnum Result
        {
            get;
            private set;
        }
      
        public ICurve<Vector2D> CurveA
        {
            get;
            private set;
        }

        

        public ICurve<Vector2D> CurveB
        {
            get;
            private set;
        }

        
        /// <summary>
        /// Gets the tolerance that was used for intersction calcs.
        /// </summary>
        public double Tolerance
        {
            // Always 0.0. The routines below use their own fixed thresholds instead: 1e-4 rad for
            // tangency between circles and 1e-5 on the line discriminant.
            get { return 0.0; }
        }

        /// <summary>
        /// Parameters on both circles are angles of the hit seen from that circle's center. An
        /// early return leaves all three lists empty, and Result is set directly.
        /// </summary>
        private void CalculateIntersection( Circle2D circleA, Circle2D circleB )
        {
            Vector2D vecCenters = circleA.Center.VectorTo( circleB.Center );
            double dist = vecCenters.Length();
            // No hit when the circles are too far apart, one lies inside the other, or they are concentric.
            if ( dist == 0.0 || dist > circleA.Radius + circleB.Radius || dist + circleA.Radius < circleB.Radius || dist + circleB.Radius < circleA.Radius )
            {
                Result = IntersectionResultTypeEnum.NoResult;
                return;
            }

            // Law of cosines for the angle at A's center between the center line and a hit,
            // clamped to [-1,1] against rounding. Example: rA = rB = 1 and dist = 1 give (1 - 1 +
            // 1) / 2 / 1 = 0.5, so the offset is π/3.
            double angleOffset = Math.Acos( Math.Max( -1.0, Math.Min( 1.0, ( dist * dist - circleB.Radius * circleB.Radius + circleA.Radius * circleA.Radius ) / ( 2.0 * dist ) / circleA.Radius ) ) );
            double totalAngle = vecCenters.AngleToUnitX();
            ParamsOnA.Add( angleOffset + totalAngle );
            // An offset within 1e-4 rad of 0 or π means the circles touch, so only one hit is
            // kept. Otherwise the mirror hit totalAngle - offset is added, written as 2π - offset
            // + totalAngle.
            if ( angleOffset > 0.0001 && angleOffset < Constants.PI - 0.0001 )
                ParamsOnA.Add( Constants.TWO_PI - angleOffset + totalAngle );

            // B's angles are derived from the computed points rather than solved separately, which
            // keeps each B angle paired with the A angle at the same index.
            for ( int i = 0; i < ParamsOnA.Count; i++ )
            {
                Vector2D point = circleA[ParamsOnA[i]];
                ParamsOnB.Add( circleB.Center.VectorTo( point ).AngleToUnitX() );
                IntersectionPoints.Add( point );
            }

            SetResult();
        }

        /// <summary>
        /// Substituting root + t·dir into |p - center|² = r² gives a·t² + b·t + c = 0 in the line
        /// parameter t. Example: root (-2,0), dir (1,0), unit circle at the origin gives a = 1, b =
        /// -4, c = 3, D = 4, so t = 1 and t = 3, the points (-1,0) and (1,0).
        /// </summary>
        private void CalculateIntersection( Circle2D circle, Line<Vector2D> line )
        {
            Vector2D rootDiff = line.Root - circle.Center;
            double a = line.Dir.LengthSqu();
            double b = 2.0 * line.Dir.DotProduct( rootDiff );
            double c = rootDiff.LengthSqu() - circle.Radius * circle.Radius;

            double D = b * b - 4.0 * a * c;
            // A small negative discriminant is still treated as a touch, and only values below
            // -1e-5 count as a miss.
            if ( D < -1e-5 )
            {
                Result = IntersectionResultTypeEnum.NoResult;
                return;
            }

            // famac is 1/(2a) for the quadratic formula. A zero-length Dir makes a zero.
            double famac = 0.5 / a;

            if ( D < 1e-5 )  // single solution
            {
                ParamsOnB.Add( -b * famac );
            }
            else  // 2 solutions
            {
                D = Math.Sqrt( D );
                ParamsOnB.Add( ( -b - D ) * famac );
                ParamsOnB.Add( ( -b + D ) * famac );
                if ( ParamsOnB[1] < ParamsOnB[0] )
                    ParamsOnB.Reverse();
            }

            // Drops roots outside the line's parameter range. Walking backwards keeps RemoveAt
            // from shifting entries not yet visited.
            for ( int i = ParamsOnB.Count - 1; i >= 0; i-- )
            {
                if ( ( ParamsOnB[i] < line.MinParam ) ||
                     ( ParamsOnB[i] > line.MaxParam ) )
                    ParamsOnB.RemoveAt( i );
            }

            for ( int i = 0; i < ParamsOnB.Count; i++ )
            {
                // Here the circle is curve A, so ParamsOnA gets the hit's angle around the circle
                // center and ParamsOnB keeps the line parameter.
                ParamsOnA.Add( circle.Center.VectorTo( line[ParamsOnB[i]] ).AngleToUnitX() );
                IntersectionPoints.Add( line[ParamsOnB[i]] );
            }

            SetResult();
        }

        /// <summary>
        /// The arc is curve B, so the filter tests ParamsOnB. Unlike the arc-line case, the
        /// surviving arc angles are left as absolute angles. SetResult runs again because the
        /// filter can change the count.
        /// </summary>
        private void CalculateIntersection( Circle2D circle, CircularArc2D arc )
        {
            Circle2D circleArc = new Circle2D( arc.Center, arc.Radius );

            CalculateIntersection( circle, circleArc );

            for ( int i = ParamsOnA.Count - 1; i >= 0; i-- )
            {
                if ( !arc.ContainsAngleRad( ParamsOnB[i] ) )
                {
                    ParamsOnA.RemoveAt( i );
                    ParamsOnB.RemoveAt( i );
                    IntersectionPoints.RemoveAt( i );
                }
            }

            SetResult();
        }

        /// <summary>
        /// A hit survives only if both absolute angles lie on their arcs. The three lists are
        /// trimmed together at the same index.
        /// </summary>
        private void CalculateIntersection( CircularArc2D arcA, CircularArc2D arcB )
        {
            Circle2D circleA = new Circle2D( arcA.Center, arcA.Radius );
            Circle2D circleB = new Circle2D( arcB.Center, arcB.Radius );

            CalculateIntersection( circleA, circleB );

            for ( int i = ParamsOnA.Count - 1; i >= 0; i-- )
            {
                if ( !arcA.ContainsAngleRad( ParamsOnA[i] ) ||
                     !arcB.ContainsAngleRad( ParamsOnB[i] ) )
                {
                    ParamsOnA.RemoveAt( i );
                    ParamsOnB.RemoveAt( i );
                    IntersectionPoints.RemoveAt( i );
                }
            }

            SetResult();
        }

        /// <summary>
        /// Hits are filtered on the arc's angle. Each kept angle is then re-expressed relative to
        /// StartAngleRad: it is raised by 2π until non-negative, then lowered by 2π while above
        /// SweepAngleRad. Example: start 5.5, sweep 2, hit angle 0.3 gives -5.2, then 1.083, which
        /// stays.
        /// </summary>
        private void CalculateIntersection( CircularArc2D arc, Line<Vector2D> line )
        {
            Circle2D circle = new Circle2D( arc.Center, arc.Radius );

            CalculateIntersection( circle, line );

            for ( int i = ParamsOnA.Count - 1; i >= 0; i-- )
            {
                if ( !arc.ContainsAngleRad( ParamsOnA[i] ) )
                {
                    ParamsOnA.RemoveAt( i );
                    ParamsOnB.RemoveAt( i );
                    IntersectionPoints.RemoveAt( i );
                }
                else
                {
                    ParamsOnA[i] -= arc.StartAngleRad;
                    while ( ParamsOnA[i] < 0.0 )
                        ParamsOnA[i] += Constants.TWO_PI;
                    while ( ParamsOnA[i] > arc.SweepAngleRad )
                        ParamsOnA[i] -= Constants.TWO_PI;
                }
            }

            SetResult();
        }

        /// <summary>
        /// Must run before any CalculateIntersection call, since those append to these lists.
        /// </summary>
        private void Init( ICurve<Vector2D> curveA, ICurve<Vector2D> curveB )
        {
            ParamsOnA = new List<double>();
            ParamsOnB = new List<double>();
            IntersectionPoints = new List<Vector2D>();
            CurveA = curveA;
            CurveB = curveB;
        }

        /// <summary>
        /// The count is read from ParamsOnA only. This relies on the three lists having been kept
        /// the same length.
        /// </summary>
        private void SetResult()
        {
            if ( ParamsOnA.Count == 0 )
            {
                Result = IntersectionResultTypeEnum.NoResult;
                return;
            }

            if ( ParamsOnA.Count == 1 )
            {
                Result = IntersectionResultTypeEnum.OneResult;
                return;
            }

            Result = IntersectionResultTypeEnum.MultipleResults;
        }

        /// <summary>
        /// Swaps the list references themselves, so anyone holding ParamsOnA from before the swap
        /// now holds B's list.
        /// </summary>
        private void Swap()
        {
            ICurve<Vector2D> tmpCurve = CurveA;
            CurveA = CurveB;
            CurveB = tmpCurve;
            List<double> tmpParams = ParamsOnA;
            ParamsOnA = ParamsOnB;
            ParamsOnB = tmpParams;
        }
    }
}
