using System;
using MiteVex.MathLib;
using MiteVex.MathLib.Geometry.Construction;
using MiteVex.MathLib.Geometry.Intersection;
using MiteVex.MathLib.Geometry.Objects;
using MiteVex.MathLib.Geometry.Objects2D;
using MiteVex.MathLib.Geometry.Objects3D;
using Xunit;

namespace Tests.MathLib
{
    // The curve rules that CAD and CAM rest on: clipping an unbounded curve to a box, and the
    // parameter of an arc at a given length.
    public class CurveRulesTests
    {
        [Fact]
        public void InfiniteLineIsClippedToTheBoxSides()
        {
            // y = x / 2 through the origin, clipped to [-4, 4] x [-1, 1]: it leaves through y = ±1.
            var line = new Line<Vector2D>(new Vector2D(0, 0), new Vector2D(2, 1));
            var box = new AABB<Vector2D>(new Vector2D(-4, -1), new Vector2D(4, 1));

            Assert.True(line.ClipTo(box));

            Assert.Equal(-1.0, line.MinParam, 9);
            Assert.Equal(1.0, line.MaxParam, 9);
            Assert.Equal(-2.0, line.StartPoint.X, 9);
            Assert.Equal(-1.0, line.StartPoint.Y, 9);
            Assert.Equal(2.0, line.EndPoint.X, 9);
            Assert.Equal(1.0, line.EndPoint.Y, 9);
        }

        [Fact]
        public void FiniteLineKeepsItsOwnEndsInsideTheBox_AndADescendingLineIsClippedToo()
        {
            var inside = new Line<Vector2D>(new Vector2D(0, 0), new Vector2D(1, 0), 0.5, 1.5);
            Assert.True(inside.ClipTo(new AABB<Vector2D>(new Vector2D(-10, -10), new Vector2D(10, 10))));
            Assert.Equal(0.5, inside.MinParam, 9);
            Assert.Equal(1.5, inside.MaxParam, 9);

            var descending = new Line<Vector2D>(new Vector2D(0, 0), new Vector2D(-1, -1));
            Assert.True(descending.ClipTo(new AABB<Vector2D>(new Vector2D(-3, -2), new Vector2D(1, 5))));
            Assert.Equal(-1.0, descending.MinParam, 9);
            Assert.Equal(2.0, descending.MaxParam, 9);
        }

        [Fact]
        public void InfiniteLineMeetsAnArcThroughClipping()
        {
            // The horizontal line y = 0 against the upper-right quarter circle of radius 2:
            // they meet once, at (2, 0).
            var line = new Line<Vector2D>(new Vector2D(-5, 0), new Vector2D(1, 0));
            var arc = new CircularArc2D(new Vector2D(0, 0), 2, 0, Math.PI / 2, RotationDirection.CounterClockwise);

            var result = new CurveIntersection<Vector2D>(line, arc, 1e-6).Result;

            Assert.Equal(1, result.Count);
            var p = result.GetIntersectionPoints()[0];
            Assert.Equal(2.0, p.X, 4);
            Assert.Equal(0.0, p.Y, 4);
        }

        [Fact]
        public void CircularArcParamAtLengthInvertsLengthAtParam_InBothDirections()
        {
            var ccw = new CircularArc2D(new Vector2D(1, 1), 2, 0, Math.PI, RotationDirection.CounterClockwise);
            // A length of π on radius 2 is a quarter turn.
            Assert.Equal(Math.PI / 2, ccw.GetParamAtLength(Math.PI), 9);
            Assert.Equal(Math.PI, ccw.GetLengthAtParam(Math.PI / 2), 9);

            var cw = new CircularArc2D(new Vector2D(0, 0), 1, Math.PI, 0, RotationDirection.Clockwise);
            double t = cw.GetParamAtLength(Math.PI / 4);
            Assert.Equal(3 * Math.PI / 4, t, 9);
            Assert.Equal(Math.PI / 4, cw.GetLengthAtParam(t), 9);

            Assert.Throws<ArgumentOutOfRangeException>(() => ccw.GetParamAtLength(10));
        }

        [Fact]
        public void EllipticalArcLengthIsTheArcLength_AndParamAtLengthInvertsIt()
        {
            // With equal radii the elliptical arc is a circle: a quarter of radius 3 is 3π/2 long.
            var round = new EllipticalArc2D(new Vector2D(0, 0), new Vector2D(1, 0), 3, 3, 0, Math.PI / 2, RotationDirection.CounterClockwise);
            Assert.Equal(1.5 * Math.PI, round.GetLengthAtParam(Math.PI / 2), 6);
            Assert.Equal(Math.PI / 4, round.GetParamAtLength(0.75 * Math.PI), 6);

            // A quarter of the ellipse with radii 2 and 1 is 2.4221 long (a quarter of its perimeter).
            var quarter = new EllipticalArc2D(new Vector2D(0, 0), new Vector2D(1, 0), 2, 1, 0, Math.PI / 2, RotationDirection.CounterClockwise);
            double length = quarter.GetLengthAtParam(Math.PI / 2);
            Assert.Equal(2.42211, length, 4);

            double half = quarter.GetParamAtLength(length / 2);
            Assert.Equal(length / 2, quarter.GetLengthAtParam(half), 6);
            Assert.Equal(Math.PI / 2, quarter.GetParamAtLength(length), 6);
            Assert.Throws<ArgumentOutOfRangeException>(() => quarter.GetParamAtLength(length + 0.1));
        }

        [Fact]
        public void LineMissingTheBoxIsNotClipped_AndMeetsNothingInside()
        {
            // y = x + 10 passes far above the box [4, 6] x [-1, 1], and so does y = 5.
            var box = new AABB<Vector2D>(new Vector2D(4, -1), new Vector2D(6, 1));
            Assert.False(new Line<Vector2D>(new Vector2D(0, 10), new Vector2D(1, 1)).ClipTo(box));
            Assert.False(new Line<Vector2D>(new Vector2D(0, 5), new Vector2D(1, 0)).ClipTo(box));

            var arc = new CircularArc2D(new Vector2D(5, 0), 1, 0, 3, RotationDirection.CounterClockwise);
            var result = new CurveIntersection<Vector2D>(new Line<Vector2D>(new Vector2D(0, 10), new Vector2D(1, 1)), arc, 1e-6).Result;
            Assert.Equal(0, result.Count);
        }

        [Fact]
        public void TwoCrossingSegmentsHaveFourTangentCirclesWithinTheirEnds()
        {
            // The x and y axes from -5 to 5 cross at the origin: circles of radius 1 touch both
            // at (±1, ±1), all four within the segment ends.
            var lineA = new Line<Vector2D>(new Vector2D(-5, 0), new Vector2D(1, 0), 0, 10);
            var lineB = new Line<Vector2D>(new Vector2D(0, -5), new Vector2D(0, 1), 0, 10);

            var circles = Circle2DConstruction.TangentialCircles(lineA, lineB, 1, true);

            Assert.Equal(4, circles.Count);
            foreach (var c in circles)
            {
                Assert.Equal(1.0, Math.Abs(c.Center.X), 9);
                Assert.Equal(1.0, Math.Abs(c.Center.Y), 9);
            }
        }

        [Fact]
        public void ForcingBezierSegmentsKeepsTheShapeOfACubicWithADoubleKnot()
        {
            var poles = new[] { new Vector2D(0, 0), new Vector2D(1, 2), new Vector2D(2, 3), new Vector2D(3, 1),
                                new Vector2D(4, 4), new Vector2D(5, 0), new Vector2D(6, 2) };
            var knots = new double[] { 0, 0, 0, 0, 1, 2, 2, 3, 3, 3, 3 };
            var original = new BSpline<Vector2D>(4, poles, knots);
            var bezier = new BSpline<Vector2D>(4, poles, knots);

            bezier.ForceBezierSegments();

            Assert.Equal(10, bezier.PoleCount);
            for (int i = 0; i <= 30; i++)
                Assert.True(original.GetPointAt(i * 0.1).DistanceTo(bezier.GetPointAt(i * 0.1)) < 1e-9);
        }

        [Fact]
        public void LineThroughALargeEllipseCrossesItTwice_WhereverItsRootLies()
        {
            // Radii 1000 and 800, unit direction through the centre: crossings at x = ±1000.
            var large = new Ellipse2D(new Vector2D(0, 0), new Vector2D(1, 0), 1000, 800);
            var hits = EllipseIntersection.Intersect(large, new Line<Vector2D>(new Vector2D(-2000, 0), new Vector2D(1, 0)));
            Assert.Equal(2, hits.ResultsOnB.Count);
            Assert.Equal(1000.0, hits.ResultsOnB[0], 6);
            Assert.Equal(3000.0, hits.ResultsOnB[1], 6);

            // A unit circle seen from a root 1000 away: crossings at t = 999 and 1001.
            var unit = new Ellipse2D(new Vector2D(0, 0), new Vector2D(1, 0), 1, 1);
            hits = EllipseIntersection.Intersect(unit, new Line<Vector2D>(new Vector2D(-1000, 0), new Vector2D(1, 0)));
            Assert.Equal(2, hits.ResultsOnB.Count);
            Assert.Equal(999.0, hits.ResultsOnB[0], 6);
            Assert.Equal(1001.0, hits.ResultsOnB[1], 6);
        }

        [Fact]
        public void ArcThroughAngleZeroIsCutIntoAllPiecesAtItsOwnParams()
        {
            // A half circle from -π/2 to π/2 cut at -0.1 and 0.3: the piece left after the first
            // cut must keep the arc's params, so the second cut still finds it.
            var arc = new CircularArc2D(new Vector2D(0, 0), 1, -Math.PI / 2, Math.PI / 2, RotationDirection.CounterClockwise);

            var split = new CurveSplit<Vector2D>(arc, new System.Collections.Generic.List<double> { -0.1, 0.3 });

            Assert.Equal(3, split.Segments.Count);
            Assert.Equal(Math.Cos(0.3), split.Segments[2].StartPoint.X, 9);
            Assert.Equal(Math.Sin(0.3), split.Segments[2].StartPoint.Y, 9);
        }

        [Fact]
        public void SplittingAnEllipse3DGivesTwoArcsThatMeetAtTheSplitPoint()
        {
            var ellipse = new Ellipse3D(2, 1, new Frame3D());
            Vector3D at = ellipse[1.0];

            Assert.True(ellipse.Split(1.0, out ICurve<Vector3D> a, out ICurve<Vector3D> b));

            Assert.Equal(at.X, a.EndPoint.X, 9);
            Assert.Equal(at.Y, a.EndPoint.Y, 9);
            Assert.Equal(at.X, b.StartPoint.X, 9);
            Assert.Equal(at.Y, b.StartPoint.Y, 9);
        }

        [Fact]
        public void RotationAboutAnAxisAwayFromTheOriginKeepsTheAxisFixed()
        {
            // A quarter turn about the vertical axis through (1, 2, 0): (2, 2, 5) goes to (1, 3, 5)
            // or (1, 1, 5) by sense of turn, and the axis point stays where it is.
            var m = Matrix4.TransformRotation(Math.PI / 2, new Vector3D(1, 2, 0), new Vector3D(0, 0, 1));

            Vector3D onAxis = m.TransformPoint(new Vector3D(1, 2, 7));
            Assert.Equal(1.0, onAxis.X, 9);
            Assert.Equal(2.0, onAxis.Y, 9);
            Assert.Equal(7.0, onAxis.Z, 9);

            Vector3D p = m.TransformPoint(new Vector3D(2, 2, 5));
            Assert.Equal(1.0, p.X, 9);
            Assert.Equal(1.0, Math.Abs(p.Y - 2.0), 9);
            Assert.Equal(5.0, p.Z, 9);
        }

        [Fact]
        public void PointRotatedAboutAnAxisAwayFromTheOriginTurnsAboutThatAxis()
        {
            // The same quarter turn applied to the point itself: (2, 2, 5) about the vertical axis
            // through (1, 2, 0) lands one unit from the axis, at x = 1.
            var p = new Vector3D(2, 2, 5);
            p.RotateAsPoint(new Vector3D(1, 2, 0), new Vector3D(0, 0, 1), Math.PI / 2);

            Assert.Equal(1.0, p.X, 9);
            Assert.Equal(1.0, Math.Abs(p.Y - 2.0), 9);
            Assert.Equal(5.0, p.Z, 9);
        }

        [Fact]
        public void HullOfACubeIsBuilt_WhenTheFirstThreePointsLieOnALine()
        {
            // Three points on a line through the middle of the cube [0, 2]^3, then its corners.
            var points = new[] { new Vector3D(0.5, 1, 1), new Vector3D(1, 1, 1), new Vector3D(1.5, 1, 1),
                                 new Vector3D(0, 0, 0), new Vector3D(2, 0, 0), new Vector3D(0, 2, 0), new Vector3D(2, 2, 0),
                                 new Vector3D(0, 0, 2), new Vector3D(2, 0, 2), new Vector3D(0, 2, 2), new Vector3D(2, 2, 2) };

            var hull = new ConvexHull3D(points, 1e-6);

            Assert.Equal(8, hull.Vertices.Length);
        }

        [Fact]
        public void VectorToPointsFromThisVectorToTheTarget()
        {
            var v = new Vector(new double[] { 1, 2, 3 }).VectorTo(new Vector(new double[] { 4, 6, 8 }));

            Assert.Equal(new double[] { 3, 4, 5 }, new[] { v[0], v[1], v[2] });
        }

        [Fact]
        public void EllipticalArcCharacteristicPointsRunFromItsStartToItsEnd()
        {
            // An arc from π/4 to 3π/4: its params do not start at 0.
            var arc = new EllipticalArc2D(new Vector2D(0, 0), new Vector2D(1, 0), 2, 1, Math.PI / 4, 3 * Math.PI / 4, RotationDirection.CounterClockwise);

            Vector2D[] points = arc.GetCharacteristicPoints();

            Assert.Equal(4, points.Length);
            Assert.Equal(0.0, points[0].DistanceTo(arc.StartPoint), 9);
            Assert.Equal(0.0, points[1].DistanceTo(arc[Math.PI * 5 / 12]), 9);
            Assert.Equal(0.0, points[3].DistanceTo(arc.EndPoint), 9);
        }

        [Fact]
        public void CircularArc3DCharacteristicPointsRunFromItsStartToItsEnd()
        {
            // A quarter arc of radius 2 from π/2 to π: its params do not start at 0.
            var arc = new CircularArc3D(new CircularArc2D(new Vector2D(0, 0), 2, Math.PI / 2, Math.PI, RotationDirection.CounterClockwise), new Frame3D());

            Vector3D[] points = arc.GetCharacteristicPoints();

            Assert.Equal(0.0, points[0].DistanceTo(new Vector3D(0, 2, 0)), 9);
            Assert.Equal(0.0, points[3].DistanceTo(new Vector3D(-2, 0, 0)), 9);
        }
    }
}
