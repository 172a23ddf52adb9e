/*
 * Pairs points on two composite curves and turns the pairs into direction vectors for toolpath
 * points. A public constructor stores copies of both curves, records the union of their bounding
 * boxes, and runs one build strategy chosen by InterpolationMethod. Each strategy first calls
 * RemapAndHomogenizeDirection, which may reverse the stored Curve2 so both curves run the same
 * way. It then fills MatchingPointPairs by sampling one curve, or its pieces, and finding a
 * partner point on the other. GetNormalForPoint picks the pair whose first point is nearest the
 * query and returns the unit vector from its second point to its first.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using g3;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Debugging;
using MiteVex.LaserTools.Core.Geometry.NormalProviders;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace MiteVex.LaserTools.Core.Geometry
{
    public class DualCurveNormalProvider : IToolpathNormalProvider
    {
        /// <summary>
        /// Shared by every instance; each build method and each GetNormalForPoint call increments
        /// it.
        /// </summary>
        private static int count;

        /// <summary>
        /// Chooses how GetInterpolationCurves cuts each contour: the stored segment list as it is,
        /// pieces from SplitAtDiscontinuities(false), or pieces from SplitAtDiscontinuities(true).
        /// </summary>
        public enum InterpolationCurvesType
        {
            SegmentLists,
            SegmentsByDiscontinuity,
            SegmentsByDiscontinuityAndSpeedChange
        }
        /// <summary>
        /// Union of both curves' approximated bounding boxes, set once in the constructor and read
        /// by ContainsPoint.
        /// </summary>
        public AxisAlignedBox3d Bounds { get; private set; }
        public CompositeCurve Curve1 { get; set; }
        public CompositeCurve Curve2 { get; set; }
        private Point3D ContourStartPoint { get; set; }
        private Vector3D ContourStartTangent { get; set; }

        /// <summary>
        /// Item1 always comes from Curve1 or one of its pieces. Item2 comes from Curve2 or its
        /// pieces, except that a Curve1 piece with no partner may be paired with itself. Each build
        /// method replaces the list rather than appending to it.
        /// </summary>
        public List<(Point3D, Point3D)> MatchingPointPairs { get; set; }
        /// <summary>
        /// Used as the tolerance for ComputeTessellation and passed to the CurveUtil start-point
        /// remap.
        /// </summary>
        public double ContourTolerance { get; set; }
        public InterpolationMethod InterpolationMethod { get; set; } = InterpolationMethod.PerContourClosestPointOnSupportCurve;
        /// <summary>
        /// Sets up shared state without building any pairs, so MatchingPointPairs stays null until
        /// a build method runs. GetNormalForPoint cannot be used on an instance made only through
        /// this constructor.
        /// </summary>
        protected DualCurveNormalProvider(CompositeCurve curve1, CompositeCurve curve2, Point3D contourStartPoint, Vector3D contourStartTangent, double contourTolerance)
        {
            // Later steps, such as the reversal of Curve2 in RemapAndHomogenizeDirection, act on
            // these stored Clone() results.
            Curve1 = curve1.Clone() as CompositeCurve;
            Curve2 = curve2.Clone() as CompositeCurve;
            ContourTolerance = contourTolerance;


            ContourStartPoint = contourStartPoint;
            ContourStartTangent = contourStartTangent;


            Curve1.GetApproximatedBoundingBox(out Point3D c1min, out Point3D c1max);
            Curve2.GetApproximatedBoundingBox(out Point3D c2min, out Point3D c2max);
            // Example: boxes (0,0,0)-(10,5,0) and (2,-1,3)-(8,4,3) give the combined box
            // (0,-1,0)-(10,5,3).
            var bounds = new AxisAlignedBox3d(c1min.ToVector3d(), c1max.ToVector3d());
            bounds.Contain(c2min.ToVector3d());
            bounds.Contain(c2max.ToVector3d());
            Bounds = bounds;
        }
        /// <summary>
        /// Stores the chosen method and builds the pairs at once; any enum value without its own
        /// case falls back to the per-contour closest-point build. The case names and builder names
        /// differ: PerSegmentDistanceOnSegment runs the whole-contour arc-length sampler, and
        /// PerSegmentClosestPointOnSupportCurve runs the piece-wise parameter-fraction sampler.
        /// </summary>
        public DualCurveNormalProvider(CompositeCurve curve1, CompositeCurve curve2, Point3D contourStartPoint, Vector3D contourStartTangent, double contourTolerance, InterpolationMethod interpolationMethod, bool debugViews = false) : this(curve1, curve2, contourStartPoint, contourStartTangent, contourTolerance)
        {
            InterpolationMethod = interpolationMethod;
            switch (InterpolationMethod)
            {
                case InterpolationMethod.PerSegmentPercent:
                    {
                        BuildPerSegmentPercent();
                        break;
                    }
                case InterpolationMethod.PerSegmentDistanceOnSegment:
                    {
                        BuildPerSegmentDistanceOnLongerContour();
                        break;
                    }
                case InterpolationMethod.PerSegmentClosestPointOnSupportCurve:
                    {
                        BuildPerSegmentDistanceOnSegmentB();
                        break;
                    }
                case InterpolationMethod.PerContourClosestPointOnSupportCurve:
                    {
                        BuildPerContourClosestOnSupportCurve();
                        break;
                    }
                case InterpolationMethod.PerContourPercent:
                    {
                        BuildPerContourPercent();
                        break;
                    }
                default:
                    {
                        BuildPerContourClosestOnSupportCurve();
                        break;
                    }

            }
        }
        /// <summary>
        /// Leaves InterpolationMethod at its default and always builds by per-contour closest
        /// point.
        /// </summary>
        public DualCurveNormalProvider(CompositeCurve curve1, CompositeCurve curve2, Point3D contourStartPoint, Vector3D contourStartTangent, double contourTolerance, bool debugViews = false) : this(curve1, curve2, contourStartPoint, contourStartTangent, contourTolerance)
        {
            BuildPerContourClosestOnSupportCurve();
        }




        /// <summary>
        /// Aligns Curve2's direction with Curve1, then returns both curves passed through
        /// CurveUtil's start-point remap around ContourStartPoint. bySegment selects
        /// RemapStartPointBySegments, which the two OldStandard builders request. Of the builders,
        /// only BuildPerSegmentPercent uses the returned pair; the rest read Curve1 and Curve2
        /// directly.
        /// </summary>
        public (CompositeCurve, CompositeCurve) RemapAndHomogenizeDirection(bool bySegment = false, double flipDetectionAngleGrad = 1)
        {

            var angleInDegrees = Utility.RadToDeg(Vector3D.AngleBetween(Curve1.StartTangent, Curve2.StartTangent));
            // Curve2 is reversed in place when its tangent at the point nearest ContourStartPoint
            // runs against Curve1's tangent there, which changes the stored Curve2 for every later
            // step. The flipDetectionAngleGrad argument does not affect this test.
            Curve1.ClosestPointTo(ContourStartPoint, out double t1);
            Curve2.ClosestPointTo(ContourStartPoint, out double t2);
            // Tangents more than 90° apart count as opposed. Example: (1,0,0) against (-1,0.1,0)
            // is about 174°, so Curve2 is reversed; (1,0,0) against (0.1,1,0) is about 84°, so it
            // is left as it is.
            if (Vector3D.AngleBetween(Curve1.TangentAt(t1), Curve2.TangentAt(t2)) > Math.PI / 2)
            {
                Curve2.Reverse();
            }
            var result = (curve1: (CompositeCurve)null, curve2: (CompositeCurve)null);
            // Both curves are remapped after the possible reversal and against the same
            // ContourStartPoint and ContourTolerance, so the returned pair shares both direction
            // and reference point.
            if (bySegment)
            {
                result.curve1 = CurveUtil.RemapStartPointBySegments(Curve1, ContourStartPoint, ContourTolerance);
                result.curve2 = CurveUtil.RemapStartPointBySegments(Curve2, ContourStartPoint, ContourTolerance);
            }
            else
            {
                result.curve1 = CurveUtil.RemapStartPoint(Curve1, ContourStartPoint, ContourTolerance);
                result.curve2 = CurveUtil.RemapStartPoint(Curve2, ContourStartPoint, ContourTolerance);
            }



            return result;
        }

        /// <summary>
        /// Gibt für jede Kurve von A die nächstgelegene Kurve von B.
        /// </summary>
        public List<(ICurve, ICurve)> GetMatchingSegmentPairsFromCurveLists(List<ICurve> curvesA, List<ICurve> curvesB)
        {

            var result = new List<(ICurve, ICurve)>();
            // Each entry holds the A index, the B index, the squared start-to-start distance and
            // the squared end-to-end distance; the list is cleared for every A curve.
            var distances = new List<(int, int, double, double)>();
            for (int i = 0; i < curvesA.Count; i++)
            {
                distances.Clear();
                for (int k = 0; k < curvesB.Count; k++)
                {
                    // Squared distances sort in the same order as true distances, so no square
                    // root is needed.
                    distances.Add((i, k, curvesA[i].StartPoint.DistanceToSqu(curvesB[k].StartPoint), curvesA[i].EndPoint.DistanceToSqu(curvesB[k].EndPoint)));
                }
                // Start distance decides, and end distance only breaks exact ties. Example: A
                // starting at (0,0,0) against B0 starting at (1,0,0) and B1 at (0,2,0) gives 1 and
                // 4, so B0 wins whatever the end points are. The same B curve can be chosen for
                // several A curves, and the result has one entry per A curve. An empty curvesB
                // makes First() throw.
                distances = distances.OrderBy(p => p.Item3).ThenBy(p => p.Item4).ToList();
                result.Add((curvesA[distances.First().Item1], curvesB[distances.First().Item2]));
                var a = result.Last();
                var b = result.Last();
            }
            return result;
        }

        /// <summary>
        /// Gibt die beiden Kurven (Gruppen) die beim Kontur interpoliert werdenen sollen.
        /// Die Segmente werden in entsprechender Richtung orientiert.
        /// </summary>
        public (List<ICurve>, List<ICurve>) GetInterpolationCurves((CompositeCurve, CompositeCurve) inputCurves, InterpolationCurvesType resultType)
        {
            var result = (list1: new List<ICurve>(), list2: new List<ICurve>());

            // An unmatched type hits the default case, and the method returns two empty lists.
            switch (resultType)
            {
                case InterpolationCurvesType.SegmentLists:
                    {
                        result.list1 = inputCurves.Item1.CurveList.ToList();
                        result.list2 = inputCurves.Item2.CurveList.ToList();

                        break;
                    }
                case InterpolationCurvesType.SegmentsByDiscontinuity:
                    {
                        result.list1 = inputCurves.Item1.SplitAtDiscontinuities(false).ToList();
                        result.list2 = inputCurves.Item2.SplitAtDiscontinuities(false).ToList();

                        break;
                    }
                case InterpolationCurvesType.SegmentsByDiscontinuityAndSpeedChange:
                    {
                        result.list1 = inputCurves.Item1.SplitAtDiscontinuities(true).ToList();
                        result.list2 = inputCurves.Item2.SplitAtDiscontinuities(true).ToList();

                        break;
                    }
                default:
                    break;
            }

            // Each piece is compared with its parent curve's tangent at the point nearest the
            // piece's start. A start tangent more than 10° off means the piece runs backwards, and
            // it is reversed in place so it follows the parent's direction. Example: a piece at
            // 180° to the parent is reversed; one at 5° is kept.
            for (int i = 0; i < result.list1.Count; i++)
            {
                inputCurves.Item1.ClosestPointTo(result.list1[i].StartPoint, out double param);
                var v = inputCurves.Item1.TangentAt(param);
                if (result.list1[i].StartTangent.AngleTo(v) > Utility.DegToRad(10))
                {
                    result.list1[i].Reverse();
                }
            }
            // Same orientation pass for the second list, checked against its own parent curve.
            for (int i = 0; i < result.list2.Count; i++)
            {
                inputCurves.Item2.ClosestPointTo(result.list2[i].StartPoint, out double param);
                var v = inputCurves.Item2.TangentAt(param);
                if (result.list2[i].StartTangent.AngleTo(v) > Utility.DegToRad(10))
                {
                    result.list2[i].Reverse();
                }
            }
            return result;
        }


        /// <summary>
        /// Samples the longer of the two whole NURBS curves by tessellation and projects each
        /// sample onto the other curve, so the pair count follows the longer curve's tessellation
        /// at ContourTolerance. cs holds a single pair, so the loop body runs once.
        /// </summary>
        private void BuildPerContourClosestOnSupportCurve()
        {
            RemapAndHomogenizeDirection();
            List<(ICurve, ICurve)> cs = new List<(ICurve, ICurve)>();
            cs.Add((Curve1.GetNurbsForm(), Curve2.GetNurbsForm()));

            MatchingPointPairs = new List<(Point3D, Point3D)>();

            foreach (var pair in cs)
            {
                var c1l = pair.Item1.Domain.Length;
                var dom1 = new Interval1d(pair.Item1.Domain.t0, pair.Item1.Domain.t1);
                var dom2 = new Interval1d(pair.Item2.Domain.t0, pair.Item2.Domain.t1);
                // With equal lengths the else branch runs and Curve2 is sampled.
                bool iterateOnLonger = pair.Item1.Length() > pair.Item2.Length();
                var l1 = pair.Item1.Length();
                var l2 = pair.Item2.Length();
                if (iterateOnLonger)
                {
                    var pointsA = pair.Item1.ComputeTessellation(ContourTolerance);
                    var tp2 = pointsA.Length;

                    var matchingPoints = new (Point3D, Point3D)[tp2];

                    // Each iteration writes only its own array slot, so the parallel loop needs no
                    // lock and the pairs keep tessellation order.
                    Parallel.For(0, tp2, i =>
                    {
                        pair.Item2.ClosestPointTo(pointsA[i], out double p2);
                        // Pairs stay ordered as (Curve1 point, Curve2 point) in both branches,
                        // which fixes the direction GetNormalForPoint returns.
                        matchingPoints[i] = (pointsA[i], pair.Item2.PointAt(p2));
                    });
                    MatchingPointPairs.AddRange(matchingPoints);
                }
                else
                {

                    var pointsB = pair.Item2.ComputeTessellation(ContourTolerance);
                    var tp1 = pointsB.Length;


                    var matchingPoints = new (Point3D, Point3D)[tp1];

                    Parallel.For(0, pointsB.Length, i =>
                    {
                        pair.Item1.ClosestPointTo(pointsB[i], out double p1);
                        matchingPoints[i] = (pair.Item1.PointAt(p1), pointsB[i]);
                    });
                    MatchingPointPairs.AddRange(matchingPoints);
                }
            }

            count++;
        }

        /// <summary>
        /// Works on the whole NURBS forms of both curves and matches points at equal fractions of
        /// arc length, spaced 0.5 length units apart on the longer curve.
        /// </summary>
        private void BuildPerSegmentDistanceOnLongerContour()
        {
            RemapAndHomogenizeDirection();

            List<(ICurve, ICurve)> cs = new List<(ICurve, ICurve)>();
            cs.Add((Curve1.GetNurbsForm(), Curve2.GetNurbsForm()));
            MatchingPointPairs = new List<(Point3D, Point3D)>();
            foreach (var seg in cs)
            {

                var l = seg.Item1.Domain.Length;
                var dom1 = new Interval1d(seg.Item1.Domain.t0, seg.Item1.Domain.t1);
                var dom2 = new Interval1d(seg.Item2.Domain.t0, seg.Item2.Domain.t1);
                double step = 0.5;
                bool iterateOnLonger = seg.Item1.Length() > seg.Item2.Length();
                var l1 = seg.Item1.Length();
                var l2 = seg.Item2.Length();
                if (iterateOnLonger)
                {
                    var paramStep = l1 / step;
                    var paramB = 0.0;
                    var paramA = 0.0;


                    // Example: l1 = 10 and l2 = 6 with Curve1 longer give paramStep = 20, stepA =
                    // 0.5 and stepB = 0.3. Then i = 0..20 yields 21 pairs, the last at lengths 10
                    // and 6, so both curves are covered end to end.
                    var stepA = l1 / paramStep;
                    var stepB = l2 / paramStep;
                    for (double i = 0.0; i <= paramStep; i++)
                    {
                        paramA = stepA * i;
                        paramB = stepB * i;
                        // GetParamFromLength turns an arc length into a curve parameter, so
                        // samples are spaced by length rather than by parameter.
                        seg.Item1.GetParamFromLength(paramA, out double p1);
                        seg.Item2.GetParamFromLength(paramB, out double p2);
                        MatchingPointPairs.Add((seg.Item1.PointAt(p1), seg.Item2.PointAt(p2)));
                    }
                }
                else
                {
                    // Same scheme with the step count taken from Curve2: stepB becomes 0.5 and
                    // stepA shrinks in proportion.
                    var paramStep = l2 / step;
                    var paramB = 0.0;
                    var paramA = 0.0;


                    var stepA = l1 / paramStep;
                    var stepB = l2 / paramStep;
                    for (double i = 0.0; i <= paramStep; i++)
                    {
                        paramA = stepA * i;
                        paramB = stepB * i;
                        seg.Item1.GetParamFromLength(paramA, out double p1);
                        seg.Item2.GetParamFromLength(paramB, out double p2);
                        MatchingPointPairs.Add((seg.Item1.PointAt(p1), seg.Item2.PointAt(p2)));
                    }
                }
            }
            count++;
        }
        /// <summary>
        /// Splits both curves at discontinuities, pairs the pieces by index, then samples each pair
        /// along its longer piece.
        /// </summary>
        private void BuildPerSegmentDistanceOnSegmentB()
        {


            RemapAndHomogenizeDirection();
            List<(ICurve, ICurve)> segmentPairs = new List<(ICurve, ICurve)>();
            var curvesA = Curve1.SplitAtDiscontinuities(false).ToList().ConvertAll(cv => cv.GetNurbsForm());
            var curvesB = Curve2.SplitAtDiscontinuities(false).ToList().ConvertAll(cv => cv.GetNurbsForm());
            // In the DebugView output, black marks Curve1's pieces and dark blue marks Curve2's.
            curvesA.DebugView(System.Drawing.Color.Black);
            curvesB.DebugView(System.Drawing.Color.DarkBlue);
            // Segments are paired by index. Extra A segments are paired with the last paired B
            // segment. Extra B segments are paired with the first A segment.
            while (curvesA.Count > 0)
            {
                if (curvesB.Count == 0)
                {
                    // If no pair exists yet, the A piece is paired with itself, so both points of
                    // each of its samples coincide.
                    segmentPairs.Add((curvesA[0], segmentPairs.Count > 0 ? segmentPairs.Last().Item2 : curvesA[0]));
                    curvesA.Remove(curvesA[0]);
                    continue;
                }
                segmentPairs.Add((curvesA[0], curvesB[0]));
                curvesA.Remove(curvesA[0]);
                curvesB.Remove(curvesB[0]);
            }
            while (curvesB.Count > 0)
            {
                segmentPairs.Add((segmentPairs.First().Item1, curvesB[0]));
                curvesB.Remove(curvesB[0]);
            }
            MatchingPointPairs = new List<(Point3D, Point3D)>();
            foreach (var seg in segmentPairs)
            {
                var l = seg.Item1.Domain.Length;
                var dom1 = new Interval1d(seg.Item1.Domain.t0, seg.Item1.Domain.t1);
                var dom2 = new Interval1d(seg.Item2.Domain.t0, seg.Item2.Domain.t1);
                // Length spacing passed to GetPointsByLength on the longer piece of each pair.
                double dist = 0.05;
                if (seg.Item1.Length() > seg.Item2.Length())
                {
                    var cpts = seg.Item1.GetPointsByLength(dist);
                    for (int i = 0; i < cpts.Length; i++)
                    {
                        // The sample index is mapped to a fraction of the other piece's parameter
                        // domain. Example: 5 samples give fractions 0, 0.25, 0.5, 0.75 and 1, so
                        // the ends meet. Points on the shorter piece are then evenly spaced in
                        // parameter, which need not mean evenly spaced in length.
                        var vvv = (double)i / ((double)cpts.Length - 1);
                        var v = dom2.Interpolate(vvv);
                        MatchingPointPairs.Add((cpts[i], seg.Item2.PointAt(v)));
                    }
                }
                else
                {
                    // When the second piece is as long or longer, the roles swap, but the pair
                    // order stays (first piece point, second piece point).
                    var cpts = seg.Item2.GetPointsByLength(dist);
                    for (int i = 0; i < cpts.Length; i++)
                    {
                        var vvv = (double)i / ((double)cpts.Length - 1);
                        var v = dom1.Interpolate(vvv);
                        MatchingPointPairs.Add((seg.Item1.PointAt(v), cpts[i]));
                    }
                }
            }
            count++;
        }
        /// <summary>
        /// Uses the raw CurveList segments after a by-segment remap and pairs them by index, as
        /// BuildPerSegmentDistanceOnSegmentB does. It then samples both segments of a pair at the
        /// same parameter fraction.
        /// </summary>
        private void OldStandardByParam()
        {
            RemapAndHomogenizeDirection(true);
            List<(ICurve, ICurve)> segmentPairs = new List<(ICurve, ICurve)>();
            var curvesA = Curve1.CurveList.ToList().ConvertAll(cv => cv.GetNurbsForm());
            var curvesB = Curve2.CurveList.ToList().ConvertAll(cv => cv.GetNurbsForm());
            curvesA.DebugView(System.Drawing.Color.Black);
            curvesB.DebugView(System.Drawing.Color.DarkBlue);
            while (curvesA.Count > 0)
            {
                if (curvesB.Count == 0)
                {
                    // Without a B partner an A segment is paired with itself, so both points of
                    // each such pair coincide.
                    segmentPairs.Add((curvesA[0], curvesA[0]));
                    curvesA.Remove(curvesA[0]);
                    continue;
                }
                segmentPairs.Add((curvesA[0], curvesB[0]));
                curvesA.Remove(curvesA[0]);
                curvesB.Remove(curvesB[0]);
            }
            while (curvesB.Count > 0)
            {
                segmentPairs.Add((segmentPairs.First().Item1, curvesB[0]));
                curvesB.Remove(curvesB[0]);
            }
            MatchingPointPairs = new List<(Point3D, Point3D)>();
            foreach (var seg in segmentPairs)
            {
                var l = seg.Item1.Length();
                var dom1 = new Interval1d(seg.Item1.Domain.t0, seg.Item1.Domain.t1);
                var dom2 = new Interval1d(seg.Item2.Domain.t0, seg.Item2.Domain.t1);

                // The step count is the first segment's length divided by 0.05, so the second
                // segment gets the same number of samples whatever its own length. Example: length
                // 1 gives 20 steps.
                var stepp = seg.Item1.Length() / 0.05;
                for (int i = 0; i <= stepp; i++)
                {
                    var uuu = dom1.Interpolate((i - 1) / stepp);
                    var vvv = dom2.Interpolate((i - 1) / stepp);



                    var ppp = seg.Item1.PointAt(uuu);
                    var ppp2 = seg.Item2.PointAt(vvv);


                    MatchingPointPairs.Add((ppp, ppp2));
                }
            }
            count++;
        }
        /// <summary>
        /// Same pairing as OldStandardByParam, but both segments are sampled at matching fractions
        /// of their arc lengths, with 0.5 spacing on the first segment.
        /// </summary>
        private void OldStandardByLength()
        {
            RemapAndHomogenizeDirection(true);
            List<(ICurve, ICurve)> segmentPairs = new List<(ICurve, ICurve)>();
            var curvesA = Curve1.CurveList.ToList().ConvertAll(cv => cv.GetNurbsForm());
            var curvesB = Curve2.CurveList.ToList().ConvertAll(cv => cv.GetNurbsForm());
            while (curvesA.Count > 0)
            {
                if (curvesB.Count == 0)
                {
                    segmentPairs.Add((curvesA[0], curvesA[0]));
                    curvesA.Remove(curvesA[0]);
                    continue;
                }
                segmentPairs.Add((curvesA[0], curvesB[0]));
                curvesA.Remove(curvesA[0]);
                curvesB.Remove(curvesB[0]);
            }
            while (curvesB.Count > 0)
            {
                segmentPairs.Add((segmentPairs.First().Item1, curvesB[0]));
                curvesB.Remove(curvesB[0]);
            }
            MatchingPointPairs = new List<(Point3D, Point3D)>();
            foreach (var seg in segmentPairs)
            {

                var l = seg.Item1.Length();
                // These intervals span arc length rather than parameter, so Interpolate yields a
                // length that GetParamFromLength then converts.
                var dom1 = new Interval1d(0, seg.Item1.Length());
                var dom2 = new Interval1d(0, seg.Item2.Length());

                var stepp = seg.Item1.Length() / 0.5;
                for (int i = 0; i <= stepp; i++)
                {
                    seg.Item1.GetParamFromLength(dom1.Interpolate((i - 1) / stepp), out double uuu);
                    seg.Item2.GetParamFromLength(dom2.Interpolate((i - 1) / stepp), out double vvv);



                    var ppp = seg.Item1.PointAt(uuu);
                    var ppp2 = seg.Item2.PointAt(vvv);


                    MatchingPointPairs.Add((ppp, ppp2));
                }
            }
            count++;
        }
        /// <summary>
        /// Samples both whole NURBS curves at the same fractions of their parameter domains, with
        /// the sample count set by Curve1's length at 0.1 spacing.
        /// </summary>
        private void BuildPerContourPercent()
        {
            RemapAndHomogenizeDirection();

            List<(ICurve, ICurve)> cs = new List<(ICurve, ICurve)>();
            cs.Add((Curve1.GetNurbsForm(), Curve2.GetNurbsForm()));



            MatchingPointPairs = new List<(Point3D, Point3D)>();

            foreach (var pair in cs)
            {
                var c1l = pair.Item1.Domain.Length;
                var dom1 = new Interval1d(pair.Item1.Domain.t0, pair.Item1.Domain.t1);
                var dom2 = new Interval1d(pair.Item2.Domain.t0, pair.Item2.Domain.t1);

                var stepDist1 = 0.1;
                var stepDist2 = 0.01;
                // Example: Curve1 of length 2 gives dist1 = 20, so i = 0..20 yields 21 pairs at
                // fractions 0, 0.05, ..., 1 on both domains, whatever Curve2's length.
                double dist1 = pair.Item1.Length() / stepDist1;
                double dist2 = pair.Item2.Length() / stepDist2;

                for (int i = 0; i <= dist1; i++)
                {


                    var p1 = dom1.Interpolate(i / dist1);
                    // The same fraction i / dist1 is used on both domains, so points correspond by
                    // parameter, not by length.
                    var p2 = dom2.Interpolate(i / dist1);

                    var fromSorted1 = pair.Item1.PointAt(p1);
                    var fromSorted2 = pair.Item2.PointAt(p2);
                    MatchingPointPairs.Add((fromSorted1, fromSorted2));
                }
            }
            count++;
        }
        /// <summary>
        /// Splits the remapped curves with SplitAtDiscontinuities(true) and orients each piece.
        /// Each Curve1 piece is then matched to the nearest Curve2 piece by end points, and each
        /// match is sampled at shared parameter fractions.
        /// </summary>
        private void BuildPerSegmentPercent()
        {
            var matchingContourCurvePairs = RemapAndHomogenizeDirection();

            var curveLists = GetInterpolationCurves(matchingContourCurvePairs, InterpolationCurvesType.SegmentsByDiscontinuityAndSpeedChange);
            curveLists.Item1.ConvertAll(cb => cb.GetNurbsForm()).DebugView();
            curveLists.Item2.ConvertAll(cb => cb.GetNurbsForm()).DebugView();

            // One Curve2 piece may serve several Curve1 pieces, and some Curve2 pieces may get no
            // match at all.
            var segmentBySegments = GetMatchingSegmentPairsFromCurveLists(curveLists.Item1, curveLists.Item2);
            segmentBySegments.Select(p => p.Item1.GetNurbsForm()).DebugView(System.Drawing.Color.Black);
            segmentBySegments.Select(p => p.Item2.GetNurbsForm()).DebugView(System.Drawing.Color.Blue);

            MatchingPointPairs = new List<(Point3D, Point3D)>();

            foreach (var seg in segmentBySegments)
            {
                var l = seg.Item1.Domain.Length;
                var dom1 = new Interval1d(seg.Item1.Domain.t0, seg.Item1.Domain.t1);
                var dom2 = new Interval1d(seg.Item2.Domain.t0, seg.Item2.Domain.t1);

                var stepDist1 = 0.1;
                var stepDist2 = 0.1;
                // The sample count comes from the first piece only. Example: length 0.5 gives
                // dist1 = 5 and six pairs at fractions 0, 0.2, ..., 1 on both domains.
                double dist1 = seg.Item1.Length() / stepDist1;
                double dist2 = seg.Item2.Length() / stepDist2;

                for (int i = 0; i <= dist1; i++)
                {
                    var p1 = dom1.Interpolate((i) / dist1);
                    var p2 = dom2.Interpolate((i) / dist1);

                    var fromSorted1 = seg.Item1.PointAt(p1);
                    var fromSorted2 = seg.Item2.PointAt(p2);
                    MatchingPointPairs.Add((fromSorted1, fromSorted2));
                }
            }
            count++;
        }

        /// <summary>
        /// Returns true for any point inside the combined box of both curves, including points that
        /// lie far from either curve.
        /// </summary>
        public bool ContainsPoint(Vector3d point)
        {
            var result = Bounds.Contains(point);
            return result;
        }

        /// <summary>
        /// Needs a build to have filled MatchingPointPairs, and an empty list makes First() throw.
        /// Each call sorts all pairs by squared distance from the query to their first point, so
        /// its cost grows with the pair count.
        /// </summary>
        public Vector3d GetNormalForPoint(Vector3d point, double maxFaceDist)
        {
            var cp = MatchingPointPairs.OrderBy(ps => ps.Item1.DistanceToSqu(point.ToEyeshotPoint()));
            var best = cp.First();
            count++;
            // Example: nearest pair ((0,0,5), (0,0,0)) gives (0,0,5), normalized to (0,0,1). The
            // vector points from the Curve2 side toward the Curve1 side.
            var ppp = (best.Item1 - best.Item2).AsVector.NormalizedCopy();
            return ppp.ToVector3d();
        }
    }
}
