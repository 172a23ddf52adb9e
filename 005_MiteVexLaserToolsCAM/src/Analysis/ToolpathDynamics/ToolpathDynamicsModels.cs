using System;
using System.Collections.Generic;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Kinematics;

namespace MiteVex.LaserTools.CAM.Analysis.ToolpathDynamics
{
    /// <summary>
    /// Time histories of one axis (all in the axis' NATIVE unit per second, unsmoothed, its own
    /// s(t) time base).
    /// </summary>
    public class AxisDynamicsSeries
    {
        /// <summary>
        /// Arrays are sized to the sample count and filled by copying after construction.
        /// </summary>
        public AxisDynamicsSeries(AxisDynamicLimits limits, int sampleCount)
        {
            Limits = limits;
            Position = new double[sampleCount];
            Velocity = new double[sampleCount];
            Acceleration = new double[sampleCount];
            Jerk = new double[sampleCount];
        }

        public AxisDynamicLimits Limits { get; }
        public Joint Joint => Limits.Joint;
        public string Name => Limits.Name;

        public double[] Position { get; }   // native: mm or rad
        public double[] Velocity { get; }   // native: mm/s or rad/s
        public double[] Acceleration { get; }
        public double[] Jerk { get; }

        public double MaxAbsVelocity { get; set; }
        public double MaxAbsAcceleration { get; set; }
        public double MaxAbsJerk { get; set; }
    }

    /// <summary>
    /// Full analysis result. All signals live on the SAME sample basis (shared synchronized time base = TCP speed).
    /// </summary>
    public class ToolpathDynamicsResult
    {
        /// <summary>
        /// Built lazily on the first move query. Moves must be final by then, because later changes
        /// are not picked up.
        /// </summary>
        private Dictionary<ACAMMove, int> m_MoveToIndex;
        private int[] m_FirstSample;
        private int[] m_LastSample;

        /// <summary>
        /// Every per-sample array has length sampleCount; with 0 they are empty and the lookups
        /// return -1.
        /// </summary>
        public ToolpathDynamicsResult(int sampleCount)
        {
            SampleCount = sampleCount;
            Time = new double[sampleCount];
            ArcLength = new double[sampleCount];
            PathSpeed = new double[sampleCount];
            PathSpeedProgrammed = new double[sampleCount];
            PathAcceleration = new double[sampleCount];
            Points = new Point3D[sampleCount];
            MoveIndex = new int[sampleCount];
            MoveParam = new double[sampleCount];
        }

        /// <summary>Number of path samples.</summary>
        public int SampleCount { get; }

        /// <summary>Time axis [s].</summary>
        public double[] Time { get; }

        /// <summary>Accumulated Cartesian arc length [mm].</summary>
        public double[] ArcLength { get; }

        /// <summary>Path speed feasibly realized by the whole machine [mm/s] (jerk-limited).</summary>
        public double[] PathSpeed { get; }

        /// <summary>Programmed path speed (F value converted to mm/s: F/60) [mm/s].</summary>
        public double[] PathSpeedProgrammed { get; }

        /// <summary>Path acceleration [mm/s²].</summary>
        public double[] PathAcceleration { get; }

        /// <summary>Cartesian TCP position of each sample (world).</summary>
        public Point3D[] Points { get; }

        /// <summary>Index of the source Move in Toolpath.GetAllMovesWithHoming() (-1 if homing/unknown).</summary>
        public int[] MoveIndex { get; }

        /// <summary>Progress (0..1) within the source Move.</summary>
        public double[] MoveParam { get; }

        /// <summary>Per-axis dynamic data, keyed by Joint.</summary>
        public Dictionary<Joint, AxisDynamicsSeries> AxisData { get; } = new Dictionary<Joint, AxisDynamicsSeries>();

        /// <summary>Detected hotspots (limit exceedances), sorted by severity.</summary>
        public List<DynamicsHotspot> Hotspots { get; } = new List<DynamicsHotspot>();

        /// <summary>Sample sequence (for MoveIndex/MoveParam/Moves).</summary>
        public IReadOnlyList<ACAMMove> Moves { get; set; } = new List<ACAMMove>();

        /// <summary>Analyzed axes (IK joints, typically A,B,X).</summary>
        public IReadOnlyList<AxisDynamicLimits> Axes { get; set; } = new List<AxisDynamicLimits>();

        /// <summary>Total duration [s].</summary>
        public double TotalTime => SampleCount > 0 ? Time[SampleCount - 1] : 0;

        /// <summary>Total path length [mm].</summary>
        public double TotalArcLength => SampleCount > 0 ? ArcLength[SampleCount - 1] : 0;

        /// <summary>Closest sample index at a given time.</summary>
        public int SampleAtTime(double time) => ClosestIndex(Time, time);

        /// <summary>Closest sample index at a given arc length.</summary>
        public int SampleAtArcLength(double arcLength) => ClosestIndex(ArcLength, arcLength);

        /// <summary>Closest sample of a Move at progress <paramref name="progress"/> (0..1, NaN = Move start).</summary>
        public int SampleAtMove(ACAMMove move, double progress)
        {
            if (move == null || SampleCount == 0) return -1;
            EnsureMoveLookup();
            int mi;
            if (!m_MoveToIndex.TryGetValue(move, out mi)) return -1;
            int first = m_FirstSample[mi], last = m_LastSample[mi];
            // The move is in Moves but produced no samples, for example because it had no curve.
            if (first < 0) return -1;
            // NaN progress selects the move's first sample.
            if (Double.IsNaN(progress)) return first;
            // MoveParam is monotonically non-decreasing within a move → binary-search would work,
            // but the number of samples per move is small → linear scan
            int best = first;
            double bestd = Math.Abs(MoveParam[first] - progress);
            for (int i = first + 1; i <= last; i++)
            {
                double d = Math.Abs(MoveParam[i] - progress);
                if (d < bestd) { bestd = d; best = i; }
            }
            return best;
        }

        /// <summary>True if the Move appears in this result, plus its sample range.</summary>
        public bool TryGetSampleRange(ACAMMove move, out int firstSample, out int lastSample)
        {
            firstSample = -1;
            lastSample = -1;
            if (move == null || SampleCount == 0) return false;
            EnsureMoveLookup();
            int mi;
            if (!m_MoveToIndex.TryGetValue(move, out mi)) return false;
            if (m_FirstSample[mi] < 0) return false;
            firstSample = m_FirstSample[mi];
            lastSample = m_LastSample[mi];
            return true;
        }

        /// <summary>
        /// Requires an ascending array. ArcLength is a running sum of non-negative distances, so it
        /// satisfies this.
        /// </summary>
        private int ClosestIndex(double[] sorted, double value)
        {
            if (SampleCount == 0) return -1;
            int idx = Array.BinarySearch(sorted, value);
            if (idx >= 0) return idx;
            idx = ~idx;
            // Values before the first or after the last sample clamp to the ends.
            if (idx <= 0) return 0;
            if (idx >= SampleCount) return SampleCount - 1;
            // A tie goes to the lower index; for example, 1.5 between 1.0 and 2.0 picks the sample
            // at 1.0.
            return (value - sorted[idx - 1] <= sorted[idx] - value) ? idx - 1 : idx;
        }

        private void EnsureMoveLookup()
        {
            if (m_MoveToIndex != null) return;
            int mc = Moves != null ? Moves.Count : 0;
            Dictionary<ACAMMove, int> map = new Dictionary<ACAMMove, int>();
            int[] first = new int[mc];
            int[] last = new int[mc];
            for (int i = 0; i < mc; i++)
            {
                first[i] = -1;
                last[i] = -1;
                // A move listed more than once maps to its first occurrence only.
                if (Moves[i] != null && !map.ContainsKey(Moves[i])) map[Moves[i]] = i;
            }
            for (int s = 0; s < SampleCount; s++)
            {
                int mi = MoveIndex[s];
                // Samples with index -1 (homing or unknown) or an index beyond Moves are not
                // attributed to any move.
                if (mi < 0 || mi >= mc) continue;
                if (first[mi] < 0) first[mi] = s;
                last[mi] = s;
            }
            m_FirstSample = first;
            m_LastSample = last;
            m_MoveToIndex = map;
        }

        /// <summary>Data of a specific axis, or null.</summary>
        public AxisDynamicsSeries GetSeries(Joint joint)
        {
            if (joint == null) return null;
            AxisDynamicsSeries s;
            return AxisData.TryGetValue(joint, out s) ? s : null;
        }
    }
}
