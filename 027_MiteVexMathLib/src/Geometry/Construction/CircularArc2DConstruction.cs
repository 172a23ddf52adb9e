/*
 * Builds CircularArc2D instances from lines, arcs, polylines and points. The TangentialArcs and
 * ArcsThroughTwoPoints methods collect candidate arcs. They find each candidate's centre either
 * from circles supplied by Circle2DConstruction or by intersecting copies of the inputs offset by
 * the radius, using CircleIntersection. They then take start and end angles as the directions from
 * that centre toward the touching points. The Shortest* wrappers reduce such a list to the arc
 * with the smallest absolute sweep, or null. The three-point and centre-based methods fit a single
 * circle and shift the end angle by a full turn so the sweep follows the required rotation
 * direction.
 */
using MiteVex.MathLib.Geometry.Intersection;
using MiteVex.MathLib.Geometry.Objects2D;
using System;
using System.Collections.Generic;

namespace MiteVex.MathLib.Geometry.Construction
{
    /// <summary>
    /// Provides construction methods for <see cref="CircularArc2D"/> instances.
    /// </summary>
    public static class CircularArc2DConstruction
    {
        /// <summary>
        /// Constructs the shortest circular arc that is tangent to both given lines.
        /// </summary>
        public static CircularArc2D ShortestTangentialArc(Objects.Line<Vector2D> lineA, Objects.Line<Vector2D> lineB, double radius)
        {
            // An empty candidate list is reported as null rather than as an exception, so callers
            // must check the result.
            List<CircularArc2D> arcs = TangentialArcs(lineA, lineB, radius);
            if (arcs.Count == 0)
            {
                return null;
            }
            CircularArc2D shortestArc = arcs[0];
            // Linear scan on the absolute sweep, so the sign convention of the two rotation
            // directions does not affect the choice; on ties the earlier candidate wins.
            for (int i = 1; i < arcs.Count; i++)
            {
                if (Math.Abs(arcs[i].SweepAngleRad) < Math.Abs(shortestArc.SweepAngleRad))
                {
                    shortestArc = arcs[i];
                }
            }
            return shortestArc;
        }

        /// <summary>
        /// Constructs the shortest circular arc that is tangent to a given arc and a given line.
        /// </summary>
        public static CircularArc2D ShortestTangentialArc(CircularArc2D arcA, Objects.Line<Vector2D> lineB, double radius)
        {
            // Same selection as the line/line overload, over arc/line candidates.
            List<CircularArc2D> arcs = TangentialArcs(arcA, lineB, radius);
            if (arcs.Count == 0)
            {
                return null;
            }
            CircularArc2D shortestArc = arcs[0];
            for (int i = 1; i < arcs.Count; i++)
            {
                if (Math.Abs(arcs[i].SweepAngleRad) < Math.Abs(shortestArc.SweepAngleRad))
                {
                    shortestArc = arcs[i];
                }
            }
            return shortestArc;
        }

        /// <summary>
        /// Constructs the shortest circular arc that is tangent to two given arcs.
        /// </summary>
        public static CircularArc2D ShortestTangentialArc(CircularArc2D arcA, CircularArc2D arcB, double radius)
        {
            // Candidates here come in complementary clockwise and counter-clockwise pairs per
            // centre, so this picks the shorter side of each pair.
            List<CircularArc2D> arcs = TangentialArcs(arcA, arcB, radius);
            if (arcs.Count == 0)
            {
                return null;
            }
            CircularArc2D shortestArc = arcs[0];
            for (int i = 1; i < arcs.Count; i++)
            {
                if (Math.Abs(arcs[i].SweepAngleRad) < Math.Abs(shortestArc.SweepAngleRad))
                {
                    shortestArc = arcs[i];
                }
            }
            return shortestArc;
        }

        /// <summary>
        /// Constructs the shortest circular arc that is tangent to a given arc and a given polyline.
        /// </summary>
        public static CircularArc2D ShortestTangentialArc(CircularArc2D arc, Objects.Polyline<Vector2D> strip, double radius)
        {
            // Same selection over the candidates produced along every polyline segment.
            List<CircularArc2D> arcs = TangentialArcs(arc, strip, radius);
            if (arcs.Count == 0)
            {
                return null;
            }
            CircularArc2D shortestArc = arcs[0];
            for (int i = 1; i < arcs.Count; i++)
            {
                if (Math.Abs(arcs[i].SweepAngleRad) < Math.Abs(shortestArc.SweepAngleRad))
                {
                    shortestArc = arcs[i];
                }
            }
            return shortestArc;
        }

        /// <summary>
        /// Constructs the shortest circular arc having the given radius through the two given points and rotating in the given rotation direction.
        /// </summary>
        public static CircularArc2D ShortestArcThroughTwoPoints(Vector2D start, Vector2D end, double radius, RotationDirection direction)
        {
            // The candidates include arcs running from end back to start, so the returned arc may
            // have its endpoints swapped relative to the arguments.
            List<CircularArc2D> arcs = ArcsThroughTwoPoints(start, end, radius, direction);
            if (arcs.Count == 0)
            {
                return null;
            }
            CircularArc2D shortestArc = arcs[0];
            for (int i = 1; i < arcs.Count; i++)
            {
                if (Math.Abs(arcs[i].SweepAngleRad) < Math.Abs(shortestArc.SweepAngleRad))
                {
                    shortestArc = arcs[i];
                }
            }
            return shortestArc;
        }

        /// <summary>
        /// Constructs all circular arcs that are tangent to both given lines.
        /// </summary>
        /// <param name="lineA">The first line.</param>
        /// <param name="lineB">The second line.</param>
        /// <param name="radius">The desired radius of the arc.</param>
        /// <returns>Constructed circular arcs that are tangent to both lines.</returns>
        public static List<CircularArc2D> TangentialArcs(Objects.Line<Vector2D> lineA, Objects.Line<Vector2D> lineB, double radius)
        {
            // Circles of the given radius touching both lines supply the centres; an empty result
            // gives an empty list.
            List<Circle2D> circles = Circle2DConstruction.TangentialCircles(lineA, lineB, radius, true);
            List<CircularArc2D> arcs = new List<CircularArc2D>();

            if (circles.Count == 0)
            {
                return arcs;
            }

            // The normals are not normalized, so paramA and paramB are only scaled signed
            // distances from each line; only their signs are used below.
            Vector2D normVecA = Vector2D.CreateOrthogonalVector(lineA.Dir);
            Vector2D normVecB = Vector2D.CreateOrthogonalVector(lineB.Dir);
            Vector2D vecTo;
            // Each normal's angle is the direction from a centre toward the touching point when
            // the centre lies on the negative side of that line.
            double angleOnA = normVecA.AngleToUnitX();
            double angleOnB = normVecB.AngleToUnitX();
            double paramA, paramB;

            foreach (Circle2D circle in circles)
            {
                vecTo = lineA.Root.VectorTo(circle.Center);
                paramA = normVecA.DotProduct(vecTo);
                vecTo = lineB.Root.VectorTo(circle.Center);
                paramB = normVecB.DotProduct(vecTo);
                // Centre on the negative side of both lines: the arc runs clockwise from the
                // touching point on A to the one on B. Centres on opposite sides, or exactly on a
                // line, produce no arc.
                if (paramA < 0 && paramB < 0)
                {
                    arcs.Add(new CircularArc2D(circle.Center, radius, angleOnA, angleOnB, RotationDirection.Clockwise));
                }
                else if (paramA > 0 && paramB > 0)
                {
                    // Centre on the positive side: the touching points lie opposite the normals,
                    // hence the added PI and the reversed direction.
                    arcs.Add(new CircularArc2D(circle.Center, radius, angleOnA + Constants.PI, angleOnB + Constants.PI, RotationDirection.CounterClockwise));
                }
            }
            return arcs;
        }

        /// <summary>
        /// Constructs all circular arcs that are tangent to a given arc and a given line.
        /// </summary>
        /// <param name="arc">The given arc.</param>
        /// <param name="line">The given line.</param>
        /// <param name="radius">The desired radius of the arc.</param>
        /// <returns>Constructed circular arcs that are tangent to both curves.</returns>
        public static List<CircularArc2D> TangentialArcs(CircularArc2D arc, Objects.Line<Vector2D> line, double radius)
        {
            Line2D offsetLine;
            Vector2D normVec, vecTo;
            double angleOnLine, angleToAngle;
            CircleIntersection circleInt;
            List<CircularArc2D> arcs = new List<CircularArc2D>();

            // Normalizing makes the offset below exactly one radius away from the line.
            normVec = Vector2D.CreateOrthogonalVector(line.Dir);
            normVec.Normalize();
            offsetLine = new Line2D(line.Root + normVec * radius, line.Dir, line.MinParam, line.MaxParam);
            // Growing the given arc's radius by the new radius makes any point on it exactly that
            // far outside the given arc, so its crossings with the offset line are centres of
            // circles touching both from outside.
            CircularArc2D offsetArc = new CircularArc2D(arc.Center, arc.Radius + radius, arc.StartAngleRad, arc.EndAngleRad, arc.Direction);
            circleInt = new CircleIntersection(offsetArc, offsetLine);
            if (circleInt.Result != IntersectionResultTypeEnum.NoResult)
            {
                List<double> p = new List<double>();
                p.AddRange(circleInt.ParamsOnB);
                p.Sort();
                // Only the crossing with the largest parameter on the offset line is kept, so each
                // side of the line yields at most one arc.
                vecTo = offsetLine[p[p.Count - 1]];
                angleToAngle = vecTo.VectorTo(arc.Center).AngleToUnitX();
                angleOnLine = normVec.AngleToUnitX() + Constants.PI;
                // The arc runs from the direction back towards the given arc centre to the reversed
                // line normal.
                arcs.Add(new CircularArc2D(vecTo, radius, angleToAngle, angleOnLine, RotationDirection.CounterClockwise));
            }
            // Mirror case on the negative side of the line: the touching point lies along the
            // normal itself, so no PI is added and the rotation is clockwise.
            offsetLine = new Line2D(line.Root - normVec * radius, line.Dir, line.MinParam, line.MaxParam);
            circleInt = new CircleIntersection(offsetArc, offsetLine);
            if (circleInt.Result != IntersectionResultTypeEnum.NoResult)
            {
                List<double> p = new List<double>();
                p.AddRange(circleInt.ParamsOnB);
                p.Sort();
                vecTo = offsetLine[p[p.Count - 1]];
                angleToAngle = vecTo.VectorTo(arc.Center).AngleToUnitX();
                angleOnLine = normVec.AngleToUnitX();
                arcs.Add(new CircularArc2D(vecTo, radius, angleToAngle, angleOnLine, RotationDirection.Clockwise));
            }
            return arcs;
        }

        /// <summary>
        /// Constructs all circular arcs that are tangent to two given arcs.
        /// </summary>
        /// <param name="arcA">The first given arc.</param>
        /// <param name="arcB">The second given arc.</param>
        /// <param name="radius">The desired radius of the arc.</param>
        /// <returns>Constructed circular arcs that are tangent to both curves.</returns>
        public static List<CircularArc2D> TangentialArcs(CircularArc2D arcA, CircularArc2D arcB, double radius)
        {
            List<CircularArc2D> arcs = new List<CircularArc2D>();

            // Both arcs are offset outward by the radius; each crossing of the offsets is a centre
            // at distance Radius + radius from both given centres, so the new arc touches both
            // from outside.
            CircularArc2D offsetArcA = new CircularArc2D(arcA.Center, arcA.Radius + radius, arcA.StartAngleRad, arcA.EndAngleRad, arcA.Direction);
            CircularArc2D offsetArcB = new CircularArc2D(arcB.Center, arcB.Radius + radius, arcB.StartAngleRad, arcB.EndAngleRad, arcB.Direction);
            CircleIntersection circleInt = new CircleIntersection(offsetArcA, offsetArcB);
            if (circleInt.Result == IntersectionResultTypeEnum.NoResult)
            {
                return arcs;
            }
            for (int i = 0; i < circleInt.IntersectionPoints.Count; i++)
            {
                double angleOnA, angleOnB;
                Vector2D vecTo;
                Vector2D intPt = circleInt.IntersectionPoints[i];
                // The direction from the new centre toward each given centre points at the
                // touching point on that arc.
                vecTo = intPt.VectorTo(arcA.Center);
                angleOnA = vecTo.AngleToUnitX();
                vecTo = intPt.VectorTo(arcB.Center);
                angleOnB = vecTo.AngleToUnitX();
                // Both rotation directions between the same two angles are added, giving the two
                // complementary arcs; ShortestTangentialArc chooses between them.
                arcs.Add(new CircularArc2D(intPt, radius, angleOnA, angleOnB, RotationDirection.Clockwise));
                arcs.Add(new CircularArc2D(intPt, radius, angleOnA, angleOnB, RotationDirection.CounterClockwise));
            }
            return arcs;
        }

        /// <summary>
        /// Constructs all circular arcs that are tangent to a given arc and a given polyline.
        /// </summary>
        public static List<CircularArc2D> TangentialArcs(CircularArc2D arc, Objects.Polyline<Vector2D> polyline, double radius)
        {
            // Offset copies on both sides of the polyline; the loop indexes them with the input's
            // point indices, so each offset must have at least as many points as the input.
            Polyline2D offsetPolyPos = Polyline2D.ConstructOffsetPolyline(polyline, radius, false);
            Polyline2D offsetPolyNeg = Polyline2D.ConstructOffsetPolyline(polyline, -radius, false);

            CircularArc2D offsetArc = new CircularArc2D(arc.Center, arc.Radius + radius, arc.StartAngleRad, arc.EndAngleRad, arc.Direction);

            List<CircularArc2D> arcs = new List<CircularArc2D>();

            for (int i = 0; i < polyline.Points.Length - 1; i++)
            {
                LineSegment2D seg = new LineSegment2D(offsetPolyPos.Points[i], offsetPolyPos.Points[i + 1]);
                CircleIntersection circleInt = new CircleIntersection(offsetArc, seg);
                if (circleInt.Result != IntersectionResultTypeEnum.NoResult)
                {
                    List<double> p = new List<double>();
                    p.AddRange(circleInt.ParamsOnB);
                    p.Sort();
                    // Unlike the line overload, the crossing with the smallest segment parameter
                    // is taken, giving at most one arc per segment and side, up to 2·(n−1) in
                    // total for n points.
                    Vector2D pt = seg[p[0]];
                    double angle1 = pt.VectorTo(arc.Center).AngleToUnitX();
                    // The positive-side offset puts the touching point opposite the segment
                    // normal, hence +PI and counter-clockwise, matching the line case.
                    double angle2 = Vector2D.CreateOrthogonalVector(seg.Dir).AngleToUnitX() + Constants.PI;
                    arcs.Add(new CircularArc2D(pt, radius, angle1, angle2, RotationDirection.CounterClockwise));
                }
                seg = new LineSegment2D(offsetPolyNeg.Points[i], offsetPolyNeg.Points[i + 1]);
                circleInt = new CircleIntersection(offsetArc, seg);
                if (circleInt.Result != IntersectionResultTypeEnum.NoResult)
                {
                    List<double> p = new List<double>();
                    p.AddRange(circleInt.ParamsOnB);
                    p.Sort();
                    Vector2D pt = seg[p[0]];
                    double angle1 = pt.VectorTo(arc.Center).AngleToUnitX();
                    double angle2 = Vector2D.CreateOrthogonalVector(seg.Dir).AngleToUnitX();
                    arcs.Add(new CircularArc2D(pt, radius, angle1, angle2, RotationDirection.Clockwise));
                }
            }
            return arcs;
        }

        /// <summary>
        /// Constructs a circular arc that is tangent to a given line and touches another point.
        /// </summary>
        public static CircularArc2D TangentialArcThroughPoint(Objects.Line<Vector2D> line, Vector2D point, double radius)
        {
            List<Circle2D> circles = Circle2DConstruction.TangentialCirclesThroughPoint(line, point, radius);
            if (circles.Count == 0)
            {
                return null;
            }
            Circle2D circle = circles[0];
            // Among the candidate circles, the one whose centre projects to the smallest parameter
            // on the line is chosen; ties keep the first.
            double param = line.ProjectionParam(circle.Center);
            double param2;
            for (int i = 1; i < circles.Count; i++)
            {
                param2 = line.ProjectionParam(circles[i].Center);
                if (param2 < param)
                {
                    param = param2;
                    circle = circles[i];
                }
            }
            // The centre's projection onto the line is the touching point, since the circle is
            // tangent there.
            Vector2D tangPt = line[param];
            Vector2D centerToTangPt = circle.Center.VectorTo(tangPt);
            Vector2D centerToPt = circle.Center.VectorTo(point);
            double angle1 = centerToTangPt.AngleToUnitX();
            double angle2 = centerToPt.AngleToUnitX();
            // A negative dot product means the centre lies on the positive side of the line
            // normal; the direction is then chosen the same way as in TangentialArcs.
            if (Vector2D.CreateOrthogonalVector(line.Dir).DotProduct(centerToTangPt) < 0)
            {
                return new CircularArc2D(circle.Center, radius, angle1, angle2, RotationDirection.CounterClockwise);
            }
            else
            {
                return new CircularArc2D(circle.Center, radius, angle1, angle2, RotationDirection.Clockwise);
            }
        }

        /// <summary>
        /// Constructs a circular arc having the given points as start, mid, and end points.
        /// </summary>
        public static CircularArc2D ArcThroughThreePoints(Vector2D start, Vector2D pointOnArc, Vector2D end)
        {
            // A null circle is taken to mean the three points are collinear.
            Circle2D c1 = Circle2DConstruction.CircleThroughThreePoints(start, pointOnArc, end);
            if (c1 == null)
            {
                throw new ArgumentException("given points are colinear");
            }
            double startAngle, endAngle, ptOnArcAng;
            startAngle = c1.Center.VectorTo(start).AngleToUnitX();
            endAngle = c1.Center.VectorTo(end).AngleToUnitX();
            ptOnArcAng = c1.Center.VectorTo(pointOnArc).AngleToUnitX();
            // Both sweeps are measured from the start angle: to the end point and to the middle
            // point.
            double sweepAngStart = endAngle - startAngle;
            double sweepAngArc = ptOnArcAng - startAngle;
            // Opposite signs mean the middle point lies the other way round, so the end is moved a
            // full turn toward it. Example: start 1.0, mid 0.5, end 2.0 gives sweeps 1.0 and −0.5;
            // the end becomes 2.0−2π≈−4.28, and the clockwise run from 1.0 passes 0.5.
            if (sweepAngStart * sweepAngArc < 0)
            {
                if (endAngle > startAngle)
                {
                    endAngle -= Constants.TWO_PI;
                }
                else
                {
                    endAngle += Constants.TWO_PI;
                }
            }
            else if (Math.Abs(sweepAngStart) < Math.Abs(sweepAngArc))
            {
                // Same sign but the middle lies beyond the end, so the arc must go the other way.
                // Example: start 0.5, mid 2.0, end 1.0; 0.5<1.5, so the end becomes 1.0−2π≈−5.28,
                // and clockwise from 0.5 passes 2.0−2π≈−4.28.
                if (sweepAngStart < 0)
                {
                    endAngle += Constants.TWO_PI;
                }
                else
                {
                    endAngle -= Constants.TWO_PI;
                }
            }
            // The direction follows the sign of the final sweep.
            if (endAngle > startAngle)
            {
                return new CircularArc2D(c1.Center, c1.Radius, startAngle, endAngle, RotationDirection.CounterClockwise);
            }
            else
            {
                return new CircularArc2D(c1.Center, c1.Radius, startAngle, endAngle, RotationDirection.Clockwise);
            }
        }

        /// <summary>
        /// Constructs a circular arc having the given start, end, and mid point as well as the given rotation direction.
        /// </summary>
        public static CircularArc2D ArcThroughThreePoints(Vector2D start, Vector2D pointOnCircle, Vector2D end, RotationDirection rotDir)
        {
            // The middle point only fixes the circle; which side of the circle the arc takes is
            // set by rotDir alone.
            Circle2D c1 = Circle2DConstruction.CircleThroughThreePoints(start, pointOnCircle, end);
            if (c1 == null)
            {
                throw new ArgumentException("given points are colinear");
            }
            double startAngle, endAngle;
            startAngle = c1.Center.VectorTo(start).AngleToUnitX();
            endAngle = c1.Center.VectorTo(end).AngleToUnitX();
            // The end angle moves by a full turn so that end minus start has the sign rotDir
            // implies. Example: start 1.0, end 0.5, counter-clockwise gives end 0.5+2π≈6.78.
            if (rotDir == RotationDirection.CounterClockwise && endAngle < startAngle)
            {
                endAngle += Constants.TWO_PI;
            }
            else if (rotDir == RotationDirection.Clockwise && endAngle > startAngle)
            {
                endAngle -= Constants.TWO_PI;
            }
            return new CircularArc2D(c1.Center, c1.Radius, startAngle, endAngle, rotDir);
        }

        /// <summary>
        /// Constructs all circular arcs having the given radius through the two given points and rotating in the given rotation direction.
        /// </summary>
        public static List<CircularArc2D> ArcsThroughTwoPoints(Vector2D start, Vector2D end, double radius, RotationDirection dir)
        {
            List<CircularArc2D> arcs = new List<CircularArc2D>();
            // Centres must lie at the radius from both points, so they are the crossings of two
            // circles of that radius drawn around the points; without crossings the list stays
            // empty.
            Circle2D s1 = new Circle2D(start, radius);
            Circle2D s2 = new Circle2D(end, radius);
            CircleIntersection circleInt = new CircleIntersection(s1, s2);
            foreach (Vector2D pt in circleInt.IntersectionPoints)
            {
                double startAngle = pt.VectorTo(start).AngleToUnitX();
                double endAngle = pt.VectorTo(end).AngleToUnitX();
                // Each centre yields two arcs in the same direction, start to end and end to
                // start, covering both parts of the circle.
                arcs.Add(new CircularArc2D(pt, radius, startAngle, endAngle, dir));
                arcs.Add(new CircularArc2D(pt, radius, endAngle, startAngle, dir));
            }
            return arcs;
        }

        /// <summary>
        /// Constructs a circular arc having the given center and running from the start point in the given rotation direction to the end point.
        /// </summary>
        public static CircularArc2D ArcByCenterStartAndEnd(Vector2D center, Vector2D start, Vector2D end, RotationDirection dir)
        {
            // The radius is taken from the start point; the end must match it to within 0.0001 or
            // an ArgumentException is thrown.
            Circle2D c1 = new Circle2D(center, center.DistanceTo(start));
            if (Math.Abs(center.DistanceTo(end) - c1.Radius) > 0.0001)
            {
                throw new ArgumentException("start and end point distance to center differs");
            }
            double startAngle, endAngle;
            startAngle = center.VectorTo(start).AngleToUnitX();
            endAngle = center.VectorTo(end).AngleToUnitX();
            // The end angle is shifted by a full turn so its offset from the start angle has the
            // sign dir implies; equal angles keep a zero sweep.
            if (dir == RotationDirection.CounterClockwise && endAngle < startAngle)
            {
                endAngle += Constants.TWO_PI;
            }
            else if (dir == RotationDirection.Clockwise && startAngle < endAngle)
            {
                endAngle -= Constants.TWO_PI;
            }
            return new CircularArc2D(center, c1.Radius, startAngle, endAngle, dir);
        }
    }
}
