namespace MiteVex.LaserTools.CAM.Geometry
{
    using Serilog;
    using System;
    using System.Collections.Generic;
    using System.Globalization;

    using devDept.Geometry;

    using MiteVex.LaserTools.Core.Geometry;

    /// <summary>
    /// What the target pattern spans along the worked spine, measured by the pairs the matcher kept.
    /// </summary>
    /// <remarks>
    /// <see cref="MedialCurve.Slide"/> moves points along the spine, so pulling the pattern's ends onto the target's
    /// re-expresses the chain over the target's span.
    /// </remarks>
    public class SpineSpanFit
    {
        /// <summary>
        /// The arc-length span drops 1% of the sorted values at each end, but never more than five:
        /// 300 points trim 3, 1000 points trim 5.
        /// </summary>
        private const double c_EndTrimFraction = 0.01;
        private const int c_MaxEndTrim = 5;
        /// <summary>
        /// At 20 points the trim is zero, so the smallest accepted set uses its raw extremes.
        /// </summary>
        private const int c_MinPoints = 20;

        private MedialCurve m_Curve;

        private double m_Scale;
        private double m_Offset;

        private double m_SourceLow, m_SourceHigh;
        private double m_TargetLow, m_TargetHigh;

        private SpanAnchor m_Anchor;
        private bool m_ScaleClamped;
        private bool m_ShiftClamped;

        // the most the scale may stray from one, kept so the anchor can be changed after the build
        private double m_Limit;

        private SpineSpanFit() { }

        /// <summary>
        /// The factor applied to where along the spine each point projects.
        /// </summary>
        public double Scale => m_Scale;

        /// <summary>
        /// What the pattern spans along the spine now.
        /// </summary>
        public double SourceSpan => m_SourceHigh - m_SourceLow;

        /// <summary>
        /// What the target spans along the spine.
        /// </summary>
        public double TargetSpan => m_TargetHigh - m_TargetLow;

        /// <summary>
        /// Which end of the span is pinned while the other is moved.
        /// </summary>
        public SpanAnchor Anchor => m_Anchor;

        /// <summary>
        /// How far the target's low end lies from the pattern's low end along the spine.
        /// </summary>
        public double LowEndMismatch => m_TargetLow - m_SourceLow;

        /// <summary>
        /// How far the target's high end lies from the pattern's high end along the spine.
        /// </summary>
        public double HighEndMismatch => m_TargetHigh - m_SourceHigh;

        /// <summary>
        /// How far this transform moves the low end. Zero when the low end is the anchor.
        /// </summary>
        public double LowEndShift => MapTo(m_SourceLow) - m_SourceLow;

        /// <summary>
        /// How far this transform moves the high end. Zero when the high end is the anchor.
        /// </summary>
        public double HighEndShift => MapTo(m_SourceHigh) - m_SourceHigh;

        /// <summary>
        /// True when the scale was held at its limit rather than measured, or an end was refused its full correction.
        /// </summary>
        public bool Clamped => m_ScaleClamped || m_ShiftClamped;

        /// <summary>
        /// Measures the span each point set covers and the scale that takes one to the other.
        /// </summary>
        /// <param name="spineCurve">The centre line the tour ran along.</param>
        /// <param name="fittedSourcePoints">The fitted source pattern, in world space.</param>
        /// <param name="targetPoints">The target's points, in world space.</param>
        /// <param name="anchor">Which end stays put.</param>
        /// <param name="maxDeviation">The scale never strays more than this fraction from one.</param>
        public static SpineSpanFit Build(
            MedialCurve spineCurve,
            IList<Point3D> fittedSourcePoints,
            IList<Point3D> targetPoints,
            SpanAnchor anchor,
            double maxDeviation)
        {
            // Null rather than a partial fit; the caller keeps the pattern as it is.
            if (spineCurve == null || fittedSourcePoints == null || targetPoints == null ||
                fittedSourcePoints.Count < c_MinPoints || targetPoints.Count < c_MinPoints)
            {
                return null;
            }

            SpineSpanFit result = new SpineSpanFit();
            result.m_Curve = spineCurve;

            // Both spans are measured on the same spine, so their arc lengths are directly
            // comparable.
            if (!result.Extent(fittedSourcePoints, out result.m_SourceLow, out result.m_SourceHigh) ||
                !result.Extent(targetPoints, out result.m_TargetLow, out result.m_TargetHigh))
            {
                return null;
            }

            // A source chain that all projected to one arc length would make the scale divide by at or near zero.
            if (result.m_SourceHigh - result.m_SourceLow < 1e-6)
            {
                return null;
            }

            // A negative or zero deviation leaves the limit at zero, which pins the scale at one.
            result.m_Limit = maxDeviation > 0.0 ? maxDeviation : 0.0;
            result.SetAnchor(anchor);

            return result;
        }

        /// <summary>
        /// Rebuilds the scale and offset around a different anchor without measuring the span again.
        /// </summary>
        public void SetAnchor(SpanAnchor anchor)
        {
            double sourceSpan = m_SourceHigh - m_SourceLow;

            m_Anchor = anchor;
            if (m_Anchor == SpanAnchor.Auto)
            {
                // Auto holds the end that already fits better; on a tie the low end is held.
                m_Anchor = Math.Abs(LowEndMismatch) <= Math.Abs(HighEndMismatch) ? SpanAnchor.Low : SpanAnchor.High;
            }

            m_ScaleClamped = false;
            m_ShiftClamped = false;

            double scale;
            double offset;

            if (m_Anchor == SpanAnchor.Low)
            {
                // Source 10..110, target 12..118: scale (118 − 10) / 100 = 1.08, offset 10 −
                // 1.08·10 = −0.8, so 10 stays and 110 maps to 118.
                scale = (m_TargetHigh - m_SourceLow) / sourceSpan;
                offset = m_SourceLow;
            }
            else if (m_Anchor == SpanAnchor.High)
            {
                // Same spans: scale (110 − 12) / 100 = 0.98, offset 110 − 0.98·110 = 2.2, so 110
                // stays and 10 maps to 12.
                scale = (m_SourceHigh - m_TargetLow) / sourceSpan;
                offset = m_SourceHigh;   // high fixed
            }
            else
            {
                // Neither end held: the span ratio sets the scale, and the low end is shifted
                // separately below.
                scale = (m_TargetHigh - m_TargetLow) / sourceSpan;
                offset = double.NaN;  // solved below from the low end's shift
            }

            // The limit is a fraction around one, so this is the same whichever end is fixed.
            if (scale < 1.0 - m_Limit) { scale = 1.0 - m_Limit; m_ScaleClamped = true; }
            // A clamped scale leaves the moving end short of the target; Clamped then reports it.
            if (scale > 1.0 + m_Limit) { scale = 1.0 + m_Limit; m_ScaleClamped = true; }

            // Scale is stored before the branch, so both anchoring paths map with the clamped
            // value.
            m_Scale = scale;

            if (!double.IsNaN(offset))
            {
                // The fixed end stays exactly where it was: end = scale * end + offset, i.e. offset = end * (1 - scale).
                m_Offset = offset - scale * offset;
                return;
            }

            // The low end's shift is capped at limit × source span: a limit of 0.02 over 100 mm
            // allows ±2 mm.
            double mid = LowEndMismatch;
            double capacity = m_Limit * sourceSpan;
            if (mid < -capacity) { mid = -capacity; m_ShiftClamped = true; }
            if (mid > capacity) { mid = capacity; m_ShiftClamped = true; }

            // mapTo(low) = low + mid once offset = low + mid - scale*low.
            m_Offset = m_SourceLow + mid - scale * m_SourceLow;
        }

        /// <summary>
        /// Carries one source position onto the target span along the spine.
        /// </summary>
        /// <remarks>
        /// Returns <c>null</c> for a null point, matching <see cref="Apply(IList{Point3D})"/> keeping its entry.
        /// </remarks>
        public Point3D Apply(Point3D world)
        {
            if (world == null)
            {
                return null;
            }

            // Always a copy, so the caller's point is never moved in place.
            Point3D result = new Point3D(world.X, world.Y, world.Z);
            double at = At(world);
            double mapped = MapTo(at);
            // A shift under 1e-9 skips the slide and returns the unchanged copy.
            if (Math.Abs(mapped - at) < 1e-9)
            {
                return result;
            }

            // The slide is built from the point's own arc length to its mapped one, so each point
            // gets its own transform.
            result.TransformBy(m_Curve.Slide(at, mapped));
            return result;
        }

        /// <summary>
        /// Carries a list of positions, keeping null entries in place.
        /// </summary>
        public List<Point3D> Apply(IList<Point3D> points)
        {
            if (points == null)
            {
                return new List<Point3D>();
            }

            List<Point3D> result = new List<Point3D>(points.Count);
            foreach (Point3D point in points)
            {
                result.Add(Apply(point));
            }

            return result;
        }

        /// <summary>
        /// The fit's terms in one line, for the log.
        /// </summary>
        public string Describe()
        {
            // Invariant culture keeps the log's decimal point fixed whatever the machine's locale.
            return string.Format(CultureInfo.InvariantCulture,
                "boundary is {0:+0.000;-0.000} / {1:+0.000;-0.000} mm in at the two ends; holding the {2} end, scale {3:F5}, ends move {4:+0.000;-0.000} / {5:+0.000;-0.000} mm{6}",
                LowEndMismatch, HighEndMismatch, m_Anchor.ToString().ToLowerInvariant(),
                m_Scale, LowEndShift, HighEndShift, Clamped ? " - CLAMPED at the limit" : "");
        }

        // The point's arc length along the spine.
        private double At(Point3D world)
        {
            // Every measurement and every Apply projects through this one call, so spans and
            // mapping share one arc-length scale.
            return m_Curve.ClosestArcLength(world);
        }

        // The transform itself, which the build and the setter share so the anchor can be changed later.

        private double MapTo(double at)
        {
            return m_Offset + m_Scale * at;
        }

        // Projects every point and takes the span of its trimmed arc lengths, so a straggler does not mis-state the span.
        private bool Extent(IList<Point3D> points, out double low, out double high)
        {
            low = 0.0;
            high = 0.0;

            List<double> at = new List<double>(points.Count);
            foreach (Point3D point in points)
            {
                if (point != null)
                {
                    at.Add(At(point));
                }
            }

            if (at.Count < c_MinPoints)
            {
                return false;
            }

            at.Sort();
            // The cast truncates: 150 values give 1.5, which trims 1 from each end.
            int trim = (int)(at.Count * c_EndTrimFraction);
            if (trim > c_MaxEndTrim)
            {
                trim = c_MaxEndTrim;
            }

            low = at[trim];
            high = at[at.Count - 1 - trim];
            // False when the trimmed ends coincide, so a zero span never reaches the scale
            // division.
            return high > low;
        }
    }

    /// <summary>
    /// How the centre section of the pattern is offset across the spine and along its normal, band by band.
    /// </summary>
    public class SpineCentreFit
    {
        // The outer fraction of each band's values is dropped before its middle is taken.
        private const double c_EndTrimFraction = 0.01;
        /// <summary>
        /// A band needs at least 12 points on both the source and the target side before its offset
        /// is measured.
        /// </summary>
        private const int c_MinBandSamples = 12;

        private MedialCurve m_Curve;

        // The correction's knots, in increasing arc length
        private double[] m_At;
        private double[] m_Y;   // across the spine
        private double[] m_Z;   // along the spine normal

        private double m_Limit;
        private int m_Measured;

        private SpineCentreFit() { }

        /// <summary>
        /// How many of the fit's knots were measured rather than filled from a neighbour.
        /// </summary>
        public int MeasuredBands => m_Measured;

        /// <summary>
        /// How many knots the fit has.
        /// </summary>
        public int Bands => m_At?.Length ?? 0;

        /// <summary>
        /// The arc length the knots run from - how much of the target the fit covers.
        /// </summary>
        public double From => m_At[0];

        /// <summary>
        /// The arc length the knots run to.
        /// </summary>
        public double To => m_At[m_At.Length - 1];

        /// <summary>
        /// Measures how the match moved the target's bands of points across the spine and along its normal.
        /// </summary>
        /// <param name="curve">The centre line the tour ran along.</param>
        /// <param name="carriedSource">The source pattern after the match, in world space.</param>
        /// <param name="targetSamples">The target's points, in world space.</param>
        /// <param name="bands">How many bands to cut the overlap into.</param>
        /// <param name="smoothingPasses">How often the band offsets are smoothed.</param>
        /// <param name="maxShift">The offsets never stray more than this from zero, so one bad band cannot move the bed.</param>
        public static SpineCentreFit Build(MedialCurve curve, IList<Point3D> carriedSource, IList<Point3D> targetSamples, int bands, int smoothingPasses, double maxShift)
        {
            // At least three bands: Station divides by bands − 1, and Interpolate reads two
            // neighbouring knots.
            if (curve == null || carriedSource == null || targetSamples == null || bands < 3)
            {
                return null;
            }

            if (curve.Length < 1e-6)
            {
                return null;
            }

            // Each point is projected onto the spine once, and its arc length is kept for both of its measurements.
            double[] sourceAt = SpineBanding.ArcLengths(curve, carriedSource);
            double[] targetAt = SpineBanding.ArcLengths(curve, targetSamples);
            // Each set must have at least 36 projected points, and the bands cover only the arc
            // length both sets reach.
            if (!SpineBanding.Overlap(sourceAt, targetAt, 36, c_EndTrimFraction, out double lo, out double hi))
            {
                return null;
            }

            // Both point sets are measured against the same frames, so their band offsets subtract
            // directly.
            Frame[] frames = SpineBanding.BuildFrames(curve, bands, lo, hi);
            SpineBanding.Collect(frames, carriedSource, sourceAt, bands, lo, hi, out List<double>[] sourceOnY, out List<double>[] sourceOnZ);
            SpineBanding.Collect(frames, targetSamples, targetAt, bands, lo, hi, out List<double>[] targetOnY, out List<double>[] targetOnZ);

            double[] at = new double[bands];
            double[] shiftY = new double[bands];
            double[] shiftZ = new double[bands];
            bool[] measured = new bool[bands];

            int count = 0;
            for (int b = 0; b < bands; b++)
            {
                at[b] = SpineBanding.Station(lo, hi, bands, b);

                // A band with too few points on either side is left unmeasured rather than measured from a handful.
                if (sourceOnY[b].Count >= c_MinBandSamples && targetOnY[b].Count >= c_MinBandSamples)
                {
                    // Target midpoint 0.4 mm and source midpoint 0.1 mm give a band shift of +0.3
                    // mm.
                    shiftY[b] = SpineBanding.Midpoint(targetOnY[b], c_EndTrimFraction) - SpineBanding.Midpoint(sourceOnY[b], c_EndTrimFraction);
                    shiftZ[b] = SpineBanding.Midpoint(targetOnZ[b], c_EndTrimFraction) - SpineBanding.Midpoint(sourceOnZ[b], c_EndTrimFraction);
                    measured[b] = true;
                    count++;
                }
            }

            // Fewer than three measured bands give no usable shape, so no fit is built.
            if (count < 3)
            {
                return null;
            }

            // Filled before smoothing so gaps copy a neighbour's shift rather than pulling the
            // curve toward zero.
            SpineBanding.Fill(shiftY, measured);
            SpineBanding.Fill(shiftZ, measured);
            MedialCurve.Smooth(shiftY, smoothingPasses);
            MedialCurve.Smooth(shiftZ, smoothingPasses);

            // A band correction is a correction, not a bed move: an offset past the limit is clamped.
            for (int b = 0; b < bands; b++)
            {
                // Clamped after smoothing, so the stored knots themselves never exceed the limit.
                shiftY[b] = Clamp(shiftY[b], maxShift);
                shiftZ[b] = Clamp(shiftZ[b], maxShift);
            }

            // The knots stay in increasing arc length because Station grows with the band index.
            return new SpineCentreFit
            {
                m_Curve = curve,
                m_At = at,
                m_Y = shiftY,
                m_Z = shiftZ,
                m_Limit = maxShift,
                m_Measured = count
            };
        }

        /// <summary>
        /// Carries one point onto the target's band. Returns <c>null</c> for a null point.
        /// </summary>
        public Point3D Apply(Point3D world)
        {
            if (world == null)
            {
                return null;
            }

            double at = m_Curve.ClosestArcLength(world);
            Interpolate(at, out double y, out double z);
            // Both offsets under 1e-9 return an unchanged copy without looking up a frame.
            if (Math.Abs(y) < 1e-9 && Math.Abs(z) < 1e-9)
            {
                return new Point3D(world.X, world.Y, world.Z);
            }

            Frame frame = m_Curve.FrameAt(at);
            if (frame == null)
            {
                // A point whose frame cannot be built is returned unmoved rather than dropped.
                return new Point3D(world.X, world.Y, world.Z);
            }

            // The y offset runs along the frame's Y axis and z along its Z axis, the same axes
            // Collect measured on.
            return new Point3D(
                world.X + frame.Y.X * y + frame.Z.X * z,
                world.Y + frame.Y.Y * y + frame.Z.Y * z,
                world.Z + frame.Y.Z * y + frame.Z.Z * z);
        }

        /// <summary>
        /// Carries a list of points, keeping null entries in place.
        /// </summary>
        public List<Point3D> Apply(IList<Point3D> points)
        {
            if (points == null)
            {
                return new List<Point3D>();
            }

            List<Point3D> result = new List<Point3D>(points.Count);
            foreach (Point3D point in points)
            {
                result.Add(Apply(point));
            }

            return result;
        }

        /// <summary>
        /// How far the bed moves in total, and in which direction, for the log.
        /// </summary>
        public string Describe()
        {
            double rmsY = double.MaxValue;
            double rmsZ = double.MinValue;
            double worst = 0.0;
            double worstAt = 0.0;
            for (int b = 0; b < m_At.Length; b++)
            {
                double span = Math.Sqrt(m_Y[b] * m_Y[b] + m_Z[b] * m_Z[b]);
                if (span > worst)
                {
                    worst = span;
                    worstAt = m_At[b];
                }

                if (m_Z[b] < rmsY) rmsY = m_Z[b];
                if (m_Z[b] > rmsZ) { rmsZ = m_Z[b]; }
            }

            return string.Format(CultureInfo.InvariantCulture,
                "centre line bows {0:F3} mm across the spine ({1:+0.000;-0.000} to {2:+0.000;-0.000} on the spine normal), worst {3:F3} mm at {4:F1} mm along; {5} of {6} bands measured over {7:F1}..{8:F1} mm of the curve",
                rmsZ - rmsY, rmsY, rmsZ, worst, worstAt, m_Measured, m_At.Length, From, To);
        }

        /// <summary>
        /// One knot's arc length, across-spine and along-normal offset, for a caller reporting the correction.
        /// </summary>
        public void Sample(int band, out double at, out double acrossSpine, out double alongNormal)
        {
            // No range check: band must lie in 0..Bands − 1.
            at = m_At[band];
            acrossSpine = m_Y[band];
            alongNormal = m_Z[band];
        }

        private static double Clamp(double value, double limit)
        {
            if (limit <= 0.0)
            {
                // Build passes maxShift unchecked, so a zero or negative limit leaves the shifts
                // unbounded.
                return value; // a limit of zero or less turns the clamp off
            }

            if (value < -limit) return -limit;
            if (value > limit) return limit;
            return value;
        }

        // Linear interpolation of the two offsets, extrapolating past the outer bands only within the limit
        private void Interpolate(double at, out double y, out double z)
        {
            int top = m_At.Length - 1;
            if (at <= m_At[0])
            {
                // Before the first knot the first segment's slope is carried on. Knots at 0 and 10
                // with values 0.2 and 0.4 give 0.1 at −5, then the clamp applies.
                double step = m_At[1] - m_At[0];
                double t = step > 1e-12 ? (at - m_At[0]) / step : 0.0;
                y = Clamp(m_Y[0] + (m_Y[1] - m_Y[0]) * t, m_Limit);
                z = Clamp(m_Z[0] + (m_Z[1] - m_Z[0]) * t, m_Limit);
                return;
            }

            if (at >= m_At[top])
            {
                // Past the last knot the last segment's slope is carried on in the same way and
                // clamped to the limit.
                double step = m_At[top] - m_At[top - 1];
                double t = step > 1e-12 ? (at - m_At[top]) / step : 0.0;
                y = Clamp(m_Y[top] + (m_Y[top] - m_Y[top - 1]) * t, m_Limit);
                z = Clamp(m_Z[top] + (m_Z[top] - m_Z[top - 1]) * t, m_Limit);
                return;
            }

            // Between knots there is no clamp: both ends are already clamped, so a straight line
            // between them stays inside.
            for (int b = 0; b < top; b++)
            {
                if (!(at > m_At[b + 1]))
                {
                    double step = m_At[b + 1] - m_At[b];
                    double t = step > 1e-12 ? (at - m_At[b]) / step : 0.0;
                    y = m_Y[b] + (m_Y[b + 1] - m_Y[b]) * t;
                    z = m_Z[b] + (m_Z[b + 1] - m_Z[b]) * t;
                    return;
                }
            }

            y = m_Y[top];
            z = m_Z[top];
        }
    }

    /// <summary>
    /// The band-cutting machinery the centre-line fit uses.
    /// </summary>
    internal static class SpineBanding
    {
        public static Frame[] BuildFrames(MedialCurve curve, int bands, double lo, double hi)
        {
            Frame[] frames = new Frame[bands];
            for (int b = 0; b < bands; b++)
            {
                frames[b] = curve.FrameAt(Station(lo, hi, bands, b));
            }

            return frames;
        }

        public static double Station(double lo, double hi, int bands, int index)
        {
            // lo 0, hi 100 and five bands give stations 0, 25, 50, 75 and 100.
            return lo + (hi - lo) * index / (bands - 1);
        }

        /// <summary>
        /// Every point projected onto the spine once - <c>NaN</c> for a null entry.
        /// </summary>
        public static double[] ArcLengths(MedialCurve curve, IList<Point3D> points)
        {
            double[] at = new double[points.Count];
            for (int i = 0; i < points.Count; i++)
            {
                at[i] = points[i] != null ? curve.ClosestArcLength(points[i]) : double.NaN;
            }

            return at;
        }

        /// <summary>
        /// The arc-length range both point sets cover, each trimmed at its ends.
        ///
        /// Trimmed rather than raw extremes: a single wild straggler would otherwise stretch the range and
        /// fabricate bands of points that are not there.
        /// </summary>
        public static bool Overlap(double[] source, double[] target, int minSamples, double endTrimFraction, out double lo, out double hi)
        {
            lo = 0.0;
            hi = 0.0;

            if (!TrimmedRange(source, minSamples, endTrimFraction, out double sourceLow, out double sourceHigh) ||
                !TrimmedRange(target, minSamples, endTrimFraction, out double targetLow, out double targetHigh))
            {
                return false;
            }

            lo = Math.Max(sourceLow, targetLow);
            hi = Math.Min(sourceHigh, targetHigh);
            // Overlaps of 1e-6 or less count as none, which also keeps Collect from dividing by a
            // zero span.
            return hi - lo > 1e-6;
        }

        public static bool TrimmedRange(double[] values, int minSamples, double endTrimFraction, out double lo, out double hi)
        {
            lo = 0.0;
            hi = 0.0;

            List<double> valid = new List<double>(values.Length);
            foreach (double value in values)
            {
                if (!double.IsNaN(value))
                {
                    valid.Add(value);
                }
            }

            if (valid.Count < minSamples)
            {
                return false;
            }

            valid.Sort();
            // Unlike the span fit, this trim has no cap: 2000 values at 1% trim 20 from each end.
            int trim = (int)(valid.Count * endTrimFraction);
            lo = valid[trim];
            hi = valid[valid.Count - 1 - trim];
            return true;
        }

        /// <summary>
        /// Measures every point's offset from its band's own frame, on each axis.
        /// </summary>
        public static void Collect(Frame[] frames, IList<Point3D> points, double[] at, int bands, double lo, double hi, out List<double>[] onY, out List<double>[] onZ)
        {
            onY = new List<double>[bands];
            onZ = new List<double>[bands];
            for (int b = 0; b < bands; b++)
            {
                onY[b] = new List<double>();
                onZ[b] = new List<double>();
            }

            double span = hi - lo;
            for (int i = 0; i < points.Count; i++)
            {
                Point3D point = points[i];
                if (point == null || double.IsNaN(at[i]))
                {
                    continue;
                }

                // Nearest station: with 0..100 and five bands, 37 lands in band 1. Math.Round
                // rounds to even, so an exact half goes to the even band.
                int band = (int)Math.Round((at[i] - lo) / span * (bands - 1));
                if (band < 0) band = 0;
                // Points outside the overlap are counted in the end bands rather than dropped.
                if (band >= bands) band = bands - 1;

                Frame frame = frames[band];
                if (frame == null)
                {
                    continue;
                }

                double dx = point.X - frame.Root.X;
                double dy = point.Y - frame.Root.Y;
                double dz = point.Z - frame.Root.Z;

                onY[band].Add(dx * frame.Y.X + dy * frame.Y.Y + dz * frame.Y.Z);
                onZ[band].Add(dx * frame.Z.X + dy * frame.Z.Y + dz * frame.Z.Z);
            }
        }

        /// <summary>
        /// Halfway between the smallest and largest value of a set once its outer <paramref name="endTrimFraction"/>
        /// is dropped at each end.
        /// </summary>
        public static double Midpoint(List<double> values, double endTrimFraction)
        {
            List<double> sorted = new List<double>(values);
            sorted.Sort();
            // Needs a non-empty list; Build calls it only for bands with at least 12 values.
            int trim = (int)(sorted.Count * endTrimFraction);
            return (sorted[trim] + sorted[sorted.Count - 1 - trim]) * 0.5;
        }

        /// <summary>
        /// Fills unmeasured entries from their nearest measured neighbour so the smoothing never averages against
        /// zero - a band with no points must not read as "no shift".
        /// </summary>
        public static void Fill(double[] values, bool[] measured)
        {
            for (int i = 0; i < values.Length; i++)
            {
                if (measured[i])
                {
                    continue;
                }

                // The nearest measured band wins; at equal distance the left one does. Build
                // guarantees at least three measured bands, so one is always found.
                for (int distance = 1; distance < values.Length; distance++)
                {
                    int left = i - distance;
                    int right = i + distance;
                    if (left >= 0 && measured[left])
                    {
                        values[i] = values[left];
                        break;
                    }

                    if (right < values.Length && measured[right])
                    {
                        values[i] = values[right];
                        break;
                    }
                }
            }
        }
    }
}
