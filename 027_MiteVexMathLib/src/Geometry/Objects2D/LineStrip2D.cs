/*
 * Turns a polyline given as points into a list of curves: one line segment per consecutive pair of
 * points, optionally with corners replaced by tangent circular arcs of a fixed radius. The
 * constructor copies the points, normalises the rounding settings and calls BuildCurves.
 * BuildCurves walks the segments in order, holding finished output in m_Curves and unprocessed
 * segments in a queue. At each corner it decides from the turn side and the rounding direction
 * whether to round. It then searches backwards through built curves and forwards through pending
 * segments for a pair that BuildRoundingArc can join with an arc, replacing them with trimmed
 * pieces.
 */
using System;
using System.Collections.Generic;

namespace MiteVex.MathLib.Geometry.Objects2D
{
    public class LineStrip2D
    {
        /// <summary>
        /// These are compared against GetType() results, so the checks below match exact runtime
        /// types, except where IsALine also accepts subclasses.
        /// </summary>
        private static readonly Type LineType = typeof( MiteVex.MathLib.Geometry.Objects.Line<Vector2D> );
        private static readonly Type ArcType = typeof( CircularArc2D );

        private Vector2D[] m_Points;
        private double m_RoundingRadius;
        private RoundingDirectionEnum m_RoundingDirection;

        private List<MiteVex.MathLib.Geometry.Objects.ICurve<Vector2D>> m_Curves;

        public LineStrip2D( Vector2D[] points )
            : this( points, 0.0, RoundingDirectionEnum.None )
        {
        }

        public LineStrip2D( Vector2D[] points, double roundingRadius )
            : this( points, roundingRadius, RoundingDirectionEnum.Both )
        {
        }

        /// <summary>
        /// Fewer than two points throws ArgumentException. The radius is made non-negative, and a
        /// None direction forces it to 0 so no rounding happens.
        /// </summary>
        public LineStrip2D( Vector2D[] points, double roundingRadius, RoundingDirectionEnum roundingDirection )
        {
            if ( points == null || points.Length < 2 )
                throw new ArgumentException( "points", "is either null or doesn't contain enough points" );

            // Each point is copied, so later changes to the caller's vectors do not reach the
            // strip. The Points property, however, returns this internal array itself.
            m_Points = new Vector2D[points.Length];
            for ( int i = 0; i < m_Points.Length; i++ )
                m_Points[i] = new Vector2D( points[i] );

            m_RoundingRadius = Math.Abs( roundingRadius );
            m_RoundingDirection = roundingDirection;
            if ( roundingDirection == RoundingDirectionEnum.None )
                m_RoundingRadius = 0.0;

            m_Curves = new List<MiteVex.MathLib.Geometry.Objects.ICurve<Vector2D>>();

            BuildCurves();
        }

        public List<MiteVex.MathLib.Geometry.Objects.ICurve<Vector2D>> Curves
        {
            get { return m_Curves; }
        }

        public Vector2D[] Points
        {
            get { return m_Points; }
        }

        /// <summary>
        /// Plain segments are always built first. Rounding then rebuilds m_Curves from them,
        /// consuming a queue of the remaining segments one corner at a time.
        /// </summary>
        private void BuildCurves()
        {
            // build naive line strip
            for ( int i = 1; i < m_Points.Length; i++ )
                m_Curves.Add( new LineSegment2D( m_Points[i - 1], m_Points[i] ) );

            // Radii below 1e-4 leave the plain segments as the result.
            if ( m_RoundingRadius < 1e-4 )
                return;

            // build smooth corners
            List<MiteVex.MathLib.Geometry.Objects.ICurve<Vector2D>> remainingCurves = new List<MiteVex.MathLib.Geometry.Objects.ICurve<Vector2D>>();
            remainingCurves.AddRange( m_Curves );
            m_Curves.Clear();
            m_Curves.Add( remainingCurves[0] );
            remainingCurves.RemoveAt( 0 );

            while ( remainingCurves.Count > 0 )
            {
                // The incoming direction comes from the last curve already built. That curve may
                // be an arc created by an earlier rounding, so its tangent at the end angle is
                // used, flipped for a negative sweep to follow the travel direction.
                MiteVex.MathLib.Geometry.Objects.ICurve<Vector2D> curve = m_Curves[m_Curves.Count - 1];
                Vector2D dirA;
                if ( curve.GetType() == ArcType )
                {
                    CircularArc2D arc = (CircularArc2D) curve;
                    dirA = arc.EvaluateFirstDerivative( arc.EndAngleRad );
                    if ( arc.SweepAngleRad < 0.0 )
                        dirA.Scale( -1.0 );
                }
                else
                {
                    dirA = ( (MiteVex.MathLib.Geometry.Objects.Line<Vector2D>) curve ).Dir;
                }

                Vector2D dirB = ( (MiteVex.MathLib.Geometry.Objects.Line<Vector2D>) remainingCurves[0] ).Dir;

                // The sign of dotOrtho tells which side the next segment turns to. Clockwise keeps
                // the sign, CounterClockwise flips it, and Both or None zero it so every turn
                // qualifies.
                double dotOrtho = Vector2D.CreateOrthogonalVector( dirA ).DotProduct( dirB );

                switch ( m_RoundingDirection )
                {
                    case RoundingDirectionEnum.Clockwise:
                        break;
                    case RoundingDirectionEnum.CounterClockwise:
                        dotOrtho *= -1.0;
                        break;
                    default:
                        dotOrtho = 0.0;
                        break;
                }

                // A corner is left sharp when it turns against the chosen direction, or when the
                // two directions differ by less than 0.1° in angle to the x-axis.
                if ( dotOrtho < 0.0 || Math.Abs( dirA.AngleToUnitX() - dirB.AngleToUnitX() ) < 0.1 * Constants.DEG_TO_RAD_FACTOR )
                {
                    m_Curves.Add( remainingCurves[0] );
                    remainingCurves.RemoveAt( 0 );
                    continue;
                }

                bool roundingDone = false;

                // Tries built curves from the newest backwards against pending segments from the
                // nearest forwards. This lets an arc skip over short segments that are too small
                // to hold it.
                for ( int i = m_Curves.Count - 1; i >= 0; i-- )
                {
                    curve = m_Curves[i];

                    double length = 0.0;
                    for ( int j = 0; j < remainingCurves.Count; j++ )
                    {
                        LineSegment2D line = (LineSegment2D) remainingCurves[j];
                        MiteVex.MathLib.Geometry.Objects.ICurve<Vector2D> replaceA;
                        MiteVex.MathLib.Geometry.Objects.Line<Vector2D> replaceB;
                        CircularArc2D arc;
                        // On success, everything between the two joined curves is discarded:
                        // pending segments 0..j and built curves from i onward. They are replaced
                        // by the trimmed first curve (if any), the arc and the trimmed second
                        // curve (if any).
                        if ( BuildRoundingArc( curve, line, out replaceA, out replaceB, out arc ) )
                        {
                            // erase connected curves
                            remainingCurves.RemoveRange( 0, j + 1 );
                            m_Curves.RemoveRange( i, m_Curves.Count - i );

                            // update, add new
                            if ( replaceA != null )
                                m_Curves.Add( replaceA );
                            m_Curves.Add( arc );
                            if ( replaceB != null )
                                m_Curves.Add( replaceB );

                            roundingDone = true;
                            break;
                        }
                        else
                        {
                            length += line.Length;
                            // Stops scanning forward once more than twice the radius of pending
                            // segment length has been passed for this start curve.
                            if ( length > m_RoundingRadius * 2.0 )
                                break;
                        }
                    }

                    if ( roundingDone )
                        break;
                }

                // If no pair could be rounded, the next segment is taken over unchanged, so the
                // loop always consumes at least one pending segment.
                if ( !roundingDone )
                {
                    // directly add the next curve
                    m_Curves.Add( remainingCurves[0] );
                    remainingCurves.RemoveAt( 0 );
                    roundingDone = true;
                }
            }
        }

        /// <summary>
        /// Dispatches on the runtime type of curveA: Line&lt;Vector2D&gt; or a subclass, or exactly
        /// CircularArc2D. Any other type throws. All outputs start as null, so a false return
        /// leaves them null.
        /// </summary>
        private bool BuildRoundingArc( MiteVex.MathLib.Geometry.Objects.ICurve<Vector2D> curveA, MiteVex.MathLib.Geometry.Objects.Line<Vector2D> curveB,
                                       out MiteVex.MathLib.Geometry.Objects.ICurve<Vector2D> replaceA, out MiteVex.MathLib.Geometry.Objects.Line<Vector2D> replaceB,
                                       out CircularArc2D roundingArc )
        {
            Type typeA = curveA.GetType();
            replaceA = null;
            replaceB = null;
            roundingArc = null;

            if ( IsALine( typeA ) )
            {
                MiteVex.MathLib.Geometry.Objects.Line<Vector2D> rA, rB;
                if ( BuildRoundingArcExplicit( (MiteVex.MathLib.Geometry.Objects.Line<Vector2D>) curveA, curveB, out rA, out rB, out roundingArc ) )
                {
                    replaceA = rA;
                    replaceB = rB;
                    return true;
                }
                return false;
            }

            if ( IsAnArc( typeA ) )
            {
                CircularArc2D rA;
                MiteVex.MathLib.Geometry.Objects.Line<Vector2D> rB;
                if ( BuildRoundingArcExplicit( (CircularArc2D) curveA, curveB, out rA, out rB, out roundingArc ) )
                {
                    replaceA = rA;
                    replaceB = rB;
                    return true;
                }
                return false;
            }

            throw new ArgumentException( "curveA", "is neither 2D line nor 2D circular arc!" );
        }

        private bool BuildRoundingArcExplicit( MiteVex.MathLib.Geometry.Objects.Line<Vector2D> lineA, MiteVex.MathLib.Geometry.Objects.Line<Vector2D> lineB,
                                               out MiteVex.MathLib.Geometry.Objects.Line<Vector2D> replaceA, out MiteVex.MathLib.Geometry.Objects.Line<Vector2D> replaceB,
                                               out CircularArc2D roundingArc )
        {
            replaceA = null;
            replaceB = null;

            // The tangent point of a tangential arc is the foot of its center on each line, so
            // projecting the center gives the trim parameters below.
            roundingArc = Construction.CircularArc2DConstruction.ShortestTangentialArc( lineA, lineB, m_RoundingRadius );

            // no proper arc found => try with arc through point
            if ( roundingArc == null )
            {
                roundingArc = Construction.CircularArc2DConstruction.TangentialArcThroughPoint( lineA, lineB.EndPoint, m_RoundingRadius );

                if ( roundingArc == null )
                    return false;

                double paramA = lineA.ProjectionParam( roundingArc.Center );
                replaceA = new LineSegment2D( lineA.StartPoint, lineA[paramA] );
                return true;
            }

            // trim other lines too
            double params1 = lineA.ProjectionParam( roundingArc.Center );
            double params2 = lineB.ProjectionParam( roundingArc.Center );

            replaceA = new LineSegment2D( lineA.StartPoint, lineA[params1] );
            replaceB = new LineSegment2D( lineB[params2], lineB.EndPoint );

            return true;
        }

        /// <summary>
        /// Among all arcs tangent to both arcA and lineB, the one with the smallest absolute sweep
        /// is chosen.
        /// </summary>
        private bool BuildRoundingArcExplicit( CircularArc2D arcA, MiteVex.MathLib.Geometry.Objects.Line<Vector2D> lineB,
                                               out CircularArc2D replaceA, out MiteVex.MathLib.Geometry.Objects.Line<Vector2D> replaceB,
                                               out CircularArc2D roundingArc )
        {
            replaceA = null;
            replaceB = null;
            roundingArc = null;

            List<CircularArc2D> arcs = Construction.CircularArc2DConstruction.TangentialArcs( arcA, lineB, m_RoundingRadius );

            if ( arcs.Count == 0 )
                return false;

            roundingArc = arcs[0];
            for ( int ai = 1; ai < arcs.Count; ai++ )
            {
                if ( Math.Abs( roundingArc.SweepAngleRad ) > Math.Abs( arcs[ai].SweepAngleRad ) )
                    roundingArc = arcs[ai];
            }

            // Two tangent circles touch on the line through their centers, so the direction toward
            // the rounding center gives the new end angle of arcA. It is shifted by 2π into arcA's
            // MinParam..MaxParam range before arcA is rebuilt from its original start angle.
            double angle = arcA.Center.VectorTo( roundingArc.Center ).AngleToUnitX();
            while ( angle < arcA.MinParam )
                angle += Constants.TWO_PI;
            while ( angle > arcA.MaxParam )
                angle -= Constants.TWO_PI;

            double paramB = lineB.ProjectionParam( roundingArc.Center );

            replaceA = new CircularArc2D( arcA.Center, arcA.Radius, arcA.StartAngleRad, angle, arcA.Direction );
            // The line keeps its own end and now starts at the foot of the rounding center, which
            // is where the arc touches it.
            replaceB = new LineSegment2D( lineB[paramB], lineB.EndPoint );

            return true;
        }

        private bool IsALine( Type curveType )
        {
            return curveType == LineType || curveType.IsSubclassOf( LineType );
        }

        /// <summary>
        /// Only the exact CircularArc2D type matches; subclasses are rejected, unlike in IsALine.
        /// </summary>
        private bool IsAnArc( Type curveType )
        {
            return curveType == ArcType;
        }
    }
}
