/*
 * Turns a polyline of 3D points into a chain of curves, optionally replacing corners with tangent
 * circular arcs of one fixed radius. The constructors copy the points and per-point up vectors,
 * then BuildCurves makes one straight segment per consecutive pair. If rounding is on, BuildCurves
 * walks the segments in order and checks each corner's turn side against the up vector and the
 * rounding direction. For a qualifying corner it calls BuildRoundingArc, which dispatches on
 * whether the previous curve is a line or an arc, fits the fillet in a plane through both curves
 * and trims both neighbours to the tangent points.
 */
using System.Collections.Generic;
using MiteVex.MathLib.Geometry.Construction;
using MiteVex.MathLib.Geometry.Intersection;
using MiteVex.MathLib.Geometry.Objects;
using MiteVex.MathLib.Geometry.Objects2D;
using MiteVex.MathLib.Geometry.Objects3D;
using MiteVex.MathLib.Geometry.Surfaces;

namespace MiteVex.MathLib.Geometry.Objects3D
{
    public class LineStrip3D
    {
        private Vector3D[] m_Points;
        /// <summary>
        /// Holds one up vector per point; the segment ending at point i uses entry i when judging
        /// the turn side of the corner after it.
        /// </summary>
        private Vector3D[] m_UpVectors;
        /// <summary>
        /// Stored as an absolute value. Zero, which is forced when the direction is None, or
        /// anything below 0.0001 leaves the strip as plain segments.
        /// </summary>
        private double m_RoundingRadius;
        private RoundingDirectionEnum m_RoundingDirection;
        /// <summary>
        /// The output chain, filled by BuildCurves in path order, holding straight segments,
        /// trimmed segments and rounding arcs.
        /// </summary>
        private List<ICurve<Vector3D>> m_Curves;

        /// <summary>
        /// Without a radius the strip is just straight segments; the up vector defaults to (0, 1,
        /// 0).
        /// </summary>
        public LineStrip3D(Vector3D[] points) : this(points, new Vector3D(0, 1, 0), 0, RoundingDirectionEnum.None)
        {
        }

        /// <summary>
        /// Rounds corners turning either way, using up vector (0, 1, 0).
        /// </summary>
        public LineStrip3D(Vector3D[] points, double roundingRadius)
            : this(points, new Vector3D(0, 1, 0), roundingRadius, RoundingDirectionEnum.Both)
        {
        }

        public LineStrip3D(Vector3D[] points, double roundingRadius, RoundingDirectionEnum roundingDirection)
            : this(points, new Vector3D(0, 1, 0), roundingRadius, roundingDirection)
        {
        }

        /// <summary>
        /// Needs at least two points. The single up vector is copied to every point, and the curve
        /// chain is built last, so every field must be set before BuildCurves runs.
        /// </summary>
        public LineStrip3D(Vector3D[] points, Vector3D upVector, double roundingRadius, RoundingDirectionEnum roundingDirection)
        {
            if (points == null || points.Length < 2)
            {
                throw new System.ArgumentException("points", "is either null or doesn't contain enough points");
            }
            
            m_Points = new Vector3D[points.Length];
            m_UpVectors = new Vector3D[points.Length];
            for (int i = 0; i < m_Points.Length; i++)
            {
                m_Points[i] = new Vector3D(points[i]);
                m_UpVectors[i] = new Vector3D(upVector);
            }
            
            m_RoundingRadius = System.Math.Abs(roundingRadius);
            m_RoundingDirection = roundingDirection;
            if (roundingDirection == RoundingDirectionEnum.None)
            {
                m_RoundingRadius = 0;
            }

            m_Curves = new List<ICurve<Vector3D>>();
            BuildCurves();
        }

        /// <summary>
        /// Works like the constructor above but takes a separate up vector per point, whose count
        /// must equal the point count.
        /// </summary>
        public LineStrip3D(Vector3D[] points, Vector3D[] upVectors, double roundingRadius, RoundingDirectionEnum roundingDirection)
        {
            if (points == null || points.Length < 2)
            {
                throw new System.ArgumentException("points", "is either null or doesn't contain enough points");
            }
            if (upVectors == null || upVectors.Length != points.Length)
            {
                throw new System.ArgumentException("upVectors", "is either null or length doesn't match the number of points");
            }

            m_Points = new Vector3D[points.Length];
            m_UpVectors = new Vector3D[points.Length];
            for (int i = 0; i < m_Points.Length; i++)
            {
                m_Points[i] = new Vector3D(points[i]);
                m_UpVectors[i] = new Vector3D(upVectors[i]);
            }

            m_RoundingRadius = System.Math.Abs(roundingRadius);
            m_RoundingDirection = roundingDirection;
            if (roundingDirection == RoundingDirectionEnum.None)
            {
                m_RoundingRadius = 0;
            }

            m_Curves = new List<ICurve<Vector3D>>();
            BuildCurves();
        }

        public List<ICurve<Vector3D>> Curves
        {
            get { return m_Curves; }
        }

        public Vector3D[] Points
        {
            get { return m_Points; }
        }

        /// <summary>
        /// Builds the segments, then, when rounding is on, moves them one at a time from a pending
        /// list into m_Curves, inserting a fillet where a corner qualifies. A parallel list keeps
        /// the up vector of each output curve, and both pairs of lists are edited together so their
        /// indexes stay aligned.
        /// </summary>
        private void BuildCurves()
        {
            for (int i = 1; i < m_Points.Length; i++)
            {
                m_Curves.Add(new LineSegment3D(m_Points[i - 1], m_Points[i]));
            }

            // Below this radius no arc is fitted and the plain segments are the result; this is
            // also the exit taken for RoundingDirection None.
            if (m_RoundingRadius < 0.0001)
            {
                return;
            }

            // Segment k runs from point k to point k+1 and takes the up vector of point k+1; for
            // example, with 4 points, segments 0 to 2 get up vectors 1 to 3.
            List<Vector3D> upVectors = new List<Vector3D>();
            for (int i = 1; i < m_UpVectors.Length; i++)
            {
                upVectors.Add(m_UpVectors[i]);
            }


            List<Vector3D> upVectorsPerCurve = new List<Vector3D>();
            List<ICurve<Vector3D>> tempCurves = new List<ICurve<Vector3D>>();
            tempCurves.AddRange(m_Curves);
            m_Curves.Clear();

            // The first segment has no corner before it, so it goes straight to the output.
            m_Curves.Add(tempCurves[0]);
            upVectorsPerCurve.Add(upVectors[0]);
            tempCurves.RemoveAt(0);
            upVectors.RemoveAt(0);

            while (tempCurves.Count > 0)
            {
                ICurve<Vector3D> curveA = m_Curves[m_Curves.Count - 1];
                Vector3D upVector = upVectorsPerCurve[upVectorsPerCurve.Count - 1];
                Vector3D directionOnA;
                // For an arc the tangent at its end angle is used, flipped when the sweep is
                // negative.
                if (curveA.GetType() == ArcType)
                {
                    CircularArc3D arcA = (CircularArc3D)curveA;
                    directionOnA = arcA.EvaluateFirstDerivative(arcA.ArcGeometry.EndAngleRad);
                    if (arcA.ArcGeometry.SweepAngleRad < 0)
                    {
                        directionOnA.Scale(-1);
                    }
                }
                else
                {
                    directionOnA = ((Line<Vector3D>)curveA).Dir;
                }

                Vector3D directionOnB = ((Line<Vector3D>)tempCurves[0]).Dir;

                // The sign of (up × dirA)·dirB tells which side of the previous curve the next
                // segment turns to, as seen along the up vector.
                double cross = upVector.Cross(directionOnA).DotProduct(directionOnB);

                // Clockwise keeps the sign and CounterClockwise flips it. Any other direction sets
                // it to zero so corners on both sides qualify. A negative value marks a corner
                // that stays sharp.
                switch (m_RoundingDirection)
                {
                    case RoundingDirectionEnum.Clockwise:
                        break;
                    case RoundingDirectionEnum.CounterClockwise:
                        cross = -cross;
                        break;
                    default:
                        cross = 0;
                        break;
                }

                // Corners on the excluded side, and near-straight joins under 0.1 degrees, are
                // appended unchanged.
                if (cross < 0 || System.Math.Abs(directionOnB.AngleTo(directionOnA)) < 0.1 * Constants.DEG_TO_RAD_FACTOR)
                {
                    m_Curves.Add(tempCurves[0]);
                    upVectorsPerCurve.Add(upVectors[0]);
                    tempCurves.RemoveAt(0);
                    upVectors.RemoveAt(0);
                    continue;
                }

                // Tries pairs from the latest output curve backwards and from the next pending
                // segment forwards, so a fillet may bridge over segments too short to hold it; the
                // first pair that succeeds is used.
                bool bFound = false;
                for (int j = m_Curves.Count - 1; j >= 0; j--)
                {
                    curveA = m_Curves[j];
                    upVector = upVectorsPerCurve[j];

                    ICurve<Vector3D> replaceA;
                    Line<Vector3D> replaceB;
                    CircularArc3D roundingArc;

                    double curveALength = 0;
                    // The accumulated length restarts for every output curve tried.
                    for (int i = 0; i < tempCurves.Count; i++)
                    {
                        LineSegment3D curveB = (LineSegment3D)tempCurves[i];

                        if (BuildRoundingArc(curveA, curveB, upVector, out replaceA, out replaceB, out roundingArc))
                        {
                            Vector3D nextUpVector = upVectors[i];
                            // On success, the pending segments up to and including curveB and the
                            // output curves from j on are dropped, so any segments between the two
                            // tangent points vanish. Then trimmed A, the arc and trimmed B are
                            // appended.
                            tempCurves.RemoveRange(0, i + 1);
                            upVectors.RemoveRange(0, i + 1);
                            m_Curves.RemoveRange(j, m_Curves.Count - j);
                            upVectorsPerCurve.RemoveRange(j, upVectorsPerCurve.Count - j);
                            if (replaceA != null)
                            {
                                m_Curves.Add(replaceA);
                                upVectorsPerCurve.Add(upVector);
                            }
                            m_Curves.Add(roundingArc);
                            // The arc's frame Z axis becomes its up vector for judging the next
                            // corner.
                            upVectorsPerCurve.Add(roundingArc.Frame.ZAxis);
                            if (replaceB != null)
                            {
                                m_Curves.Add(replaceB);
                                upVectorsPerCurve.Add(nextUpVector);
                            }
                            bFound = true;
                            break;
                        }

                        // Stops looking further ahead once the tried segments add up to more than
                        // twice the radius. For example, with radius 2 and segments of length 3,
                        // the sum reaches 6, which exceeds 4, after trying the second segment.
                        curveALength += curveB.Length;
                        if (curveALength > m_RoundingRadius * 2)
                        {
                            break;
                        }
                    }
                    if (bFound)
                    {
                        break;
                    }
                }



                // If no pair could be filleted, the corner stays sharp and the segment is appended
                // as it is.
                if (!bFound)
                {
                    m_Curves.Add(tempCurves[0]);
                    upVectorsPerCurve.Add(upVectors[0]);
                    tempCurves.RemoveAt(0);
                    upVectors.RemoveAt(0);
                }
            }
        }

        /// <summary>
        /// Picks the fitting routine by the runtime type of curveA: a Line&lt;Vector3D&gt; or
        /// subclass goes to line–line, exactly CircularArc3D goes to arc–line, and anything else
        /// throws. The outputs stay null when fitting fails.
        /// </summary>
        private bool BuildRoundingArc(ICurve<Vector3D> curveA, Line<Vector3D> curveB, Vector3D upVector, out ICurve<Vector3D> replaceA, out Line<Vector3D> replaceB, out CircularArc3D roundingArc)
        {
            System.Type curveAType = curveA.GetType();

            replaceA = null;
            replaceB = null;
            roundingArc = null;

            if (IsALine(curveAType))
            {
                if (BuildRoundingArcExplicit((Line<Vector3D>)curveA, curveB, upVector, out Line<Vector3D> lineA, out Line<Vector3D> lineB, out roundingArc))
                {
                    replaceA = lineA;
                    replaceB = lineB;
                    return true;
                }
                return false;
            }
            else if (IsAnArc(curveAType))
            {
                if (BuildRoundingArcExplicit((CircularArc3D)curveA, curveB, upVector, out CircularArc3D arc3DA, out Line<Vector3D> line3DS, out roundingArc))
                {
                    replaceA = arc3DA;
                    replaceB = line3DS;
                    return true;
                }
                return false;
            }
            else
            {
                throw new System.ArgumentException("curveA", "is neither 3D line nor 3D circular arc!");
            }
        }


        /// <summary>
        /// Fits a fillet between two lines lying in one plane, within tolerance 0.01. Both lines
        /// are mapped into the plane's frame and flattened to 2D, and the shortest tangent arc of
        /// the strip's radius is built there. The tangent points are found by intersecting each
        /// line with the ray from the arc center through the arc's start or end point.
        /// </summary>
        private bool BuildRoundingArcExplicit(Line<Vector3D> lineA, Line<Vector3D> lineB, Vector3D upVector, out Line<Vector3D> replaceA, out Line<Vector3D> replaceB, out CircularArc3D roundingArc)
        {
            replaceA = null;
            replaceB = null;
            roundingArc = null;
            

            Plane3D plane = Plane3D.ConstructThroughLines(lineA, lineB, 0.01);
            if (plane == null)
            {
                return false;
            }

            Line<Vector2D> curve2DA;
            {
                Vector3D rootPoint2D = plane.Frame.ToLocalPoint(lineA.Root);
                Vector3D dir2D = plane.Frame.ToLocalVector(lineA.Dir);
                // The root, direction and parameter range carry over, so a parameter found on the
                // 2D line is reused directly on the 3D line.
                curve2DA = new Line<Vector2D>(new Vector2D(rootPoint2D.X, rootPoint2D.Y), new Vector2D(dir2D.X, dir2D.Y), lineA.MinParam, lineA.MaxParam);
            }

            Line<Vector2D> curve2DB;
            {
                Vector3D rootPoint2D = plane.Frame.ToLocalPoint(lineB.Root);
                Vector3D dir2D = plane.Frame.ToLocalVector(lineB.Dir);
                curve2DB = new Line<Vector2D>(new Vector2D(rootPoint2D.X, rootPoint2D.Y), new Vector2D(dir2D.X, dir2D.Y), lineB.MinParam, lineB.MaxParam);
            }

            
            CircularArc2D roundingArc2D = CircularArc2DConstruction.ShortestTangentialArc(curve2DA, curve2DB, m_RoundingRadius);
            if (roundingArc2D == null)
            {
                return false;
            }

            Line2D line = new Line2D(roundingArc2D.Center, roundingArc2D.Center.VectorTo(roundingArc2D.StartPoint));
            LineIntersection<Vector2D> li = new LineIntersection<Vector2D>(curve2DA, line, 0.0001);
            if (li.Result == IntersectionResultTypeEnum.NoResult)
            {
                return false;
            }
            // curve2DA is the first operand, so ParamsOnA holds its tangent-point parameter, which
            // becomes the new end of line A.
            double paramA = li.ParamsOnA[0];

            line = new Line2D(roundingArc2D.Center, roundingArc2D.Center.VectorTo(roundingArc2D.EndPoint));
            // Here curve2DB is the first operand, so ParamsOnA gives the parameter on line B,
            // which becomes its new start.
            li = new LineIntersection<Vector2D>(curve2DB, line, 0.0001);
            if (li.Result == IntersectionResultTypeEnum.NoResult)
            {
                return false;
            }
            
            replaceA = new Line<Vector3D>(lineA.Root, lineA.Dir, lineA.MinParam, paramA);
            roundingArc = new CircularArc3D(roundingArc2D, plane.Frame);
            replaceB = new Line<Vector3D>(lineB.Root, lineB.Dir, li.ParamsOnA[0], lineB.MaxParam);

            return true;
        }

        /// <summary>
        /// Fits a fillet from an arc to a following line. The first plane that is tangent to the
        /// arc and holds the line supplies the frame and the arc parameter where the fillet starts.
        /// The line and that arc point are flattened into the frame, and an arc of the strip's
        /// radius is built tangent to the line through that point. The line is then trimmed where
        /// the ray from the center through the arc end meets it.
        /// </summary>
        private bool BuildRoundingArcExplicit(CircularArc3D arcA, Line<Vector3D> lineB, Vector3D upVector, out CircularArc3D replaceA, out Line<Vector3D> replaceB, out CircularArc3D roundingArc)
        {
            replaceA = null;
            replaceB = null;
            roundingArc = null;


            Frame3D frame = FindTangentialFrame(arcA, lineB, out double arcAParam);
            if (frame == null)
            {
                return false;
            }

            Line<Vector2D> curve2DB;
            {
                Vector3D rootPoint2D = frame.ToLocalPoint(lineB.Root);
                Vector3D dir2D = frame.ToLocalVector(lineB.Dir);
                curve2DB = new Line<Vector2D>(new Vector2D(rootPoint2D.X, rootPoint2D.Y), new Vector2D(dir2D.X, dir2D.Y), lineB.MinParam, lineB.MaxParam);
            }

            Vector2D pointOnCurveA;
            {
                Vector3D point = arcA.EvaluateCurve(arcAParam);
                point = frame.ToLocalPoint(point);
                pointOnCurveA = new Vector2D(point.X, point.Y);
            }


            CircularArc2D roundingArc2D = CircularArc2DConstruction.TangentialArcThroughPoint(curve2DB, pointOnCurveA, m_RoundingRadius);
            if (roundingArc2D == null)
            {
                return false;
            }

            Line2D line = new Line2D(roundingArc2D.Center, roundingArc2D.Center.VectorTo(roundingArc2D.EndPoint));
            // The line is the second operand here, so its parameter is in ParamsOnB.
            LineIntersection<Vector2D> li = new LineIntersection<Vector2D>(line, curve2DB, 0.0001);
            if (li.Result == IntersectionResultTypeEnum.NoResult)
            {
                return false;
            }

            // The previous arc keeps its center, radius, start angle and direction in its original
            // frame but now ends at the tangent parameter.
            replaceA = new CircularArc3D(new CircularArc2D(arcA.ArcGeometry.Center, arcA.ArcGeometry.Radius, arcA.ArcGeometry.StartAngleRad, arcAParam, arcA.ArcGeometry.Direction), arcA.Frame);            
            roundingArc = new CircularArc3D(roundingArc2D, frame);
            replaceB = new Line<Vector3D>(lineB.Root, lineB.Dir, li.ParamsOnB[0], lineB.MaxParam);

            return true;
        }

        /// <summary>
        /// Accepts Line&lt;Vector3D&gt; and its subclasses, whereas IsAnArc requires the exact
        /// CircularArc3D type.
        /// </summary>
        private bool IsALine(System.Type curveType)
        {
            return curveType == LineType || curveType.IsSubclassOf(LineType);
        }

        private bool IsAnArc(System.Type curveType)
        {
            return curveType == ArcType;
        }

        /// <summary>
        /// Returns null when no tangential plane exists. Otherwise it returns the frame of the
        /// first plane and sets arcParam to the arc parameter that belongs to it.
        /// </summary>
        private Frame3D FindTangentialFrame(CircularArc3D arc, Line<Vector3D> line, out double arcParam)
        {
            arcParam = 0;

            List<double> allArcParams;
            List<Plane3D> planes = Plane3D.ConstructAllTangentialPlanes(arc, line, out allArcParams);
            if (planes.Count == 0)
            {
                return null;
            }

            arcParam = allArcParams[0];
            return planes[0].Frame;
        }

        private static readonly System.Type LineType = typeof(Line<Vector3D>);
        private static readonly System.Type ArcType = typeof(CircularArc3D);
    }
}
