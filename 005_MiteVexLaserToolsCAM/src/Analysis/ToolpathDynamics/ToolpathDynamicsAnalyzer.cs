/*
 * Estimates how fast a planned move list can really be run on the machine and where axis limits
 * are exceeded. Analyze samples each usable move along its curve and solves inverse kinematics at
 * every sample, filling parallel per-sample lists. It then builds a combined path length from TCP
 * distance plus rotary motion scaled by an equivalent radius, and hands that path to
 * TrajectoryPlanner for path speed and time. Joint positions are differentiated over that time to
 * get velocity, acceleration and jerk per axis, and DetectHotspots scans these for runs above the
 * limits. Cancellation returns null; missing input returns an empty result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Kinematics;

namespace MiteVex.LaserTools.CAM.Analysis.ToolpathDynamics
{
    /// <summary>
    /// Orchestrates the full kinematic & dynamic feasibility analysis of an already planned toolpath (Move list).
    ///  1. Discretize each Move (TargetFrame segments/arcs) into path samples -> geometric path
    ///  2. Inverse kinematics per sample (final joint values, uninterpolated)
    ///  3. Derivatives + jerk-limiting path-speed planning
    ///  4. Hotspot detection (limit exceedances)
    /// </summary>
    public class ToolpathDynamicsAnalyzer
    {
        private readonly Project m_Project;
        private readonly ToolpathDynamicsSettings m_Settings;

        /// <summary>
        /// Rotary joint values are treated as radians; this factor turns them into degrees for the
        /// per-step check against MaxAxisStepDeg.
        /// </summary>
        private const double RadToDeg = 180.0 / Math.PI;

        public ToolpathDynamicsAnalyzer(Project project, ToolpathDynamicsSettings settings)
        {
            // A null project throws at once, while null settings fall back to a
            // default-constructed settings object.
            m_Project = project ?? throw new ArgumentNullException(nameof(project));
            m_Settings = settings ?? new ToolpathDynamicsSettings();
        }

        /// <summary>
        /// Main analysis. Does not modify the toolpath.
        /// </summary>
        /// <param name="moves">Planned Move sequence (from toolpath.GetAllMovesWithHoming()).</param>
        /// <param name="reportProgress">Optional: progress in percent 0..100 plus status text.</param>
        /// <param name="isCancelled">Optional: cancel flag (returns null).</param>
        public ToolpathDynamicsResult Analyze(IList<ACAMMove> moves, Action<double, string> reportProgress = null, Func<bool> isCancelled = null)
        {
            // An empty zero-sample result is returned here, because null is kept as the signal for
            // cancellation.
            if (moves == null || moves.Count == 0) return new ToolpathDynamicsResult(0);

            Machine machine = m_Project.Machine;
            if (machine == null || machine.ActiveController == null) return new ToolpathDynamicsResult(0);

            // Controlled joints (IK space)
            List<Joint> joints = machine.ActiveController.GetControlledJoints(false).Where(j => j != null && j.Type != JointType.Fixed).ToList();
            // limits is built in the same order as joints, and each limit's Joint is later used as
            // the key into qLists and AxisData.
            List<AxisDynamicLimits> limits = joints.Select(j => AxisDynamicLimits.FromJoint(j, m_Settings)).ToList();

            // --- 1+2: discretize paths + inverse kinematics -------------------------
            List<double> sTcp = new List<double>();                                // accumulated TCP path length
            // sTcp, pts, moveIdx, moveParam, feed, rapid and each qLists entry grow together, so
            // index i in every list describes the same sample.
            List<Point3D> pts = new List<Point3D>();
            List<int> moveIdx = new List<int>();
            List<double> moveParam = new List<double>();
            List<double> feed = new List<double>();
            List<bool> rapid = new List<bool>();
            Dictionary<Joint, List<double>> qLists = joints.ToDictionary(j => j, j => new List<double>());

            // RapidFeed is in mm/min, floored at 1, then divided by 60; the default 30000 gives
            // 500 mm/s.
            double rapidFeedMmS = Math.Max(m_Settings.RapidFeed, 1.0) / 60.0;       // mm/s
            double step = Math.Max(m_Settings.PathStepDistance, 0.01);

            // prevCfg is passed to every GetSolution call as the reference configuration and is
            // then replaced by the new solution, so each solve follows on from the previous one.
            JointConfiguration prevCfg = new JointConfiguration(machine);
            Point3D prevPt = null;
            double accTcp = 0;
            // Stays false until the first usable move has added its start sample at parameter 0.
            bool first = false;

            // Appends one sample to every parallel list. If the target frame throws, a copy of the
            // previous point (or the origin) is used, adding zero length. Feed is the rapid feed
            // for rapid moves or when FeedRate is not positive, else FeedRate/60. A joint missing
            // from the configuration repeats its last recorded value, or the joint's current Param
            // for the first sample.
            void AddSample(ACAMMove sampleMove, int sampleMoveIndex, double sampleParam, JointConfiguration sampleCfg)
            {
                Point3D pt;
                try { pt = sampleMove.GetGlobalTargetFrame(sampleParam).Root; }
                catch { pt = prevPt != null ? new Point3D(prevPt.X, prevPt.Y, prevPt.Z) : new Point3D(0, 0, 0); }
                // The distance is taken before prevPt is replaced at the end of this function, so
                // accTcp grows by one segment per sample.
                if (prevPt != null) accTcp += Distance(pt, prevPt);
                sTcp.Add(accTcp);
                pts.Add(pt);
                moveIdx.Add(sampleMoveIndex);
                moveParam.Add(sampleParam);
                feed.Add(sampleMove.Rapid ? rapidFeedMmS : (sampleMove.FeedRate > 0 ? sampleMove.FeedRate / 60.0 : rapidFeedMmS));
                rapid.Add(sampleMove.Rapid);
                foreach (Joint jt in joints)
                {
                    List<double> ql = qLists[jt];
                    double lastValue = ql.Count > 0 ? ql[ql.Count - 1] : jt.Param;
                    ql.Add(ValueOf(sampleCfg, jt, lastValue));
                }
                prevPt = pt;
            }

            for (int mi = 0; mi < moves.Count; mi++)
            {
                // Checked once per move; a cancelled run returns null rather than a partial
                // result.
                if (isCancelled != null && isCancelled()) return null;
                ACAMMove mv = moves[mi];
                // Skipped moves still advance mi, so MoveIndex always refers to the position in
                // the input list.
                if (mv == null || mv.MoveCurve == null) continue;

                double moveLen;
                // A curve whose length cannot be computed counts as zero long and gets a single
                // sample.
                try { moveLen = mv.MoveCurve.Length(); } catch { moveLen = 0; }
                // For a 10 mm move with step 0.5 this gives 10/0.5+1 = 21 samples, clamped to the
                // range 1..MaxSamplesPerMove.
                int samples = Clamp((int)(moveLen / step) + 1, 1, m_Settings.MaxSamplesPerMove);

                // choose supersampling so that no joint rotates more than MaxAxisStepDeg per segment
                JointConfiguration probeStart = null;
                // Solving at the move's end (parameter 1.0) gives the total joint travel of the
                // move; if the solve fails, no supersampling is applied.
                try { probeStart = m_Project.Controller.GetSolution(mv, 1.0, prevCfg, true); } catch { probeStart = null; }
                if (probeStart != null && m_Settings.MaxAxisStepDeg > 0.0)
                {
                    foreach (AxisDynamicLimits al in limits)
                    {
                        double q0 = ValueOf(prevCfg, al.Joint, Double.NaN);
                        double q1 = ValueOf(probeStart, al.Joint, Double.NaN);
                        // Joints missing from either configuration cannot be compared and do not
                        // affect the sample count.
                        if (double.IsNaN(q0) || double.IsNaN(q1)) continue;
                        // Rotary travel is converted to degrees, while linear travel is compared
                        // in its own unit.
                        double dq = al.IsRotary ? Math.Abs(q1 - q0) * RadToDeg : Math.Abs(q1 - q0);
                        // A rotary turn of 0.5 rad is about 28.65°; with MaxAxisStepDeg 2 this
                        // needs 14+1 = 15 samples, which replaces a smaller count.
                        int need = (int)(dq / m_Settings.MaxAxisStepDeg) + 1;
                        if (need > samples) samples = need;
                    }
                    // Supersampling is clamped again so the per-move cap still holds.
                    samples = Clamp(samples, 1, m_Settings.MaxSamplesPerMove);
                }

                // Only the first usable move contributes a sample at parameter 0; every later move
                // starts at k = 1 because its start is the previous move's end sample.
                if (!first)
                {
                    JointConfiguration startCfg;
                    try { startCfg = m_Project.Controller.GetSolution(mv, 0.0, prevCfg, true); }
                    catch { startCfg = prevCfg; }
                    AddSample(mv, mi, 0.0, startCfg);
                    prevCfg = startCfg;
                    first = true;
                }

                for (int k = 1; k <= samples; k++)
                {
                    // With 4 samples the parameters are 0.25, 0.5, 0.75 and 1.0.
                    double p = (double)k / samples;
                    JointConfiguration cfg;
                    try { cfg = m_Project.Controller.GetSolution(mv, p, prevCfg, true); }
                    catch { cfg = prevCfg; }
                    AddSample(mv, mi, p, cfg);
                    prevCfg = cfg;
                }

                // Sampling covers progress 0..60 %, reported every eighth move and at the last
                // one.
                if (reportProgress != null && (mi % 8 == 0 || mi == moves.Count - 1))
                    reportProgress(60.0 * (mi + 1) / moves.Count, null);
            }

            int N = sTcp.Count;
            // At least two samples are needed to form any segment or derivative.
            if (N < 2) return new ToolpathDynamicsResult(0);

            // --- derivative path (dual chain rule per axis) ---------------------
            // The derivative path s(u) fuses TCP path + rotary joint motion: each axis
            // integrates its motion, converted with the equivalent radius (mm/deg or mm/rad).
            double R = Math.Max(m_Settings.RotaryEquivalentRadius, 0.0);
            double[] s = sTcp.ToArray();
            double[] sCombined = new double[N];
            sCombined[0] = 0.0;
            for (int i = 1; i < N; i++)
            {
                // In the combined path each step is the hypotenuse of the TCP step and the rotary
                // steps scaled by R.
                double emt = s[i] - s[i - 1];                  // TCP segment length [mm]
                double sq = 0.0;
                foreach (AxisDynamicLimits al in limits)
                {
                    if (!al.IsRotary) continue;                // linear axes are already part of the TCP span
                    double dq = qLists[al.Joint][i] - qLists[al.Joint][i - 1];  // [rad]
                    // Example with R = 50: a TCP step of 0.5 mm and a rotary step of 0.01 rad (0.5
                    // mm) give a combined step of sqrt(0.25+0.25) ≈ 0.707 mm.
                    double dsa = R * dq;                       // axis-equivalent path [mm]
                    sq += dsa * dsa;
                }
                sCombined[i] = sCombined[i - 1] + Math.Sqrt(emt * emt + sq);
            }

            // The derivative of TCP length with respect to combined length is read as the TCP
            // share of each combined step; a pure rotation gives 0, a pure TCP move 1.
            double[] tcpFraction = TrajectoryPlanner.Derivative1(s, sCombined);
            for (int i = 0; i < N; i++)
            {
                if (tcpFraction[i] < 0) tcpFraction[i] = 0; else if (tcpFraction[i] > 1) tcpFraction[i] = 1;
            }

            bool[] forceStop = new bool[N];
            // The path must start and end at standstill, so both end samples are forced stops.
            forceStop[0] = true;
            forceStop[N - 1] = true;
            if (m_Settings.StopAtRapidTransitions)
            {
                for (int i = 1; i < N; i++)
                {
                    // Both samples on either side of a rapid/cutting change are marked, so the
                    // planner sees the stop from both moves.
                    if (rapid[i] != rapid[i - 1]) { forceStop[i] = true; forceStop[i - 1] = true; }
                }
            }

            TrajectoryPathData trajPath = new TrajectoryPathData
            {
                SCombined = sCombined,
                TcpFraction = tcpFraction,
                FeedTcp = feed.ToArray(),
                ForceStop = forceStop,
                Joints = joints,
                Q = qLists.ToDictionary(kvp => kvp.Key, kvp => kvp.Value.ToArray())
            };

            if (reportProgress != null) reportProgress(70.0, null);
            // A second cancellation point sits just before the planning step.
            if (isCancelled != null && isCancelled()) return null;

            // --- 3: jerk-limited planning on the combined derivative path ------
            TrajectoryPlanner planner = new TrajectoryPlanner(limits, m_Settings);
            double[] pathVel, t;
            // Plan returns the velocity along the combined path and the time stamp of every
            // sample.
            planner.Plan(trajPath, out pathVel, out t);

            // --- assemble result -----------------------------------------------------
            ToolpathDynamicsResult result = new ToolpathDynamicsResult(N);
            // The move list is copied, so the MoveIndex values stay valid against result.Moves.
            result.Moves = moves.ToList();
            result.Axes = limits;
            // The reported "Speed" of the TCP = real path velocity (mm/s)
            // including the deceleration/jerk imposed by rotary axes.
            for (int i = 0; i < N; i++)
            {
                result.Time[i] = t[i];
                result.ArcLength[i] = s[i];
                // Multiplying by the TCP share turns combined-path velocity back into TCP
                // velocity; during a pure rotation the reported TCP speed is 0.
                result.PathSpeed[i] = pathVel[i] * tcpFraction[i];
                result.PathSpeedProgrammed[i] = feed[i];
                result.Points[i] = pts[i];
                result.MoveIndex[i] = moveIdx[i];
                result.MoveParam[i] = moveParam[i];
            }
            double[] sPath = new double[N];
            // Path acceleration is the time derivative of the reported TCP speed.
            Array.Copy(TrajectoryPlanner.Derivative1(result.PathSpeed, t), sPath, N);
            result.PathAcceleration[0] = 0;
            Array.Copy(sPath, result.PathAcceleration, N);

            foreach (AxisDynamicLimits al in limits)
            {
                AxisDynamicsSeries ser = new AxisDynamicsSeries(al, N);
                double[] q = trajPath.Q[al.Joint];
                Array.Copy(q, ser.Position, N);
                // Velocity, acceleration and jerk come from repeated derivatives of the joint
                // positions over the planned time, in native units (mm or rad per second powers).
                double[] velNative = TrajectoryPlanner.Derivative1(q, t);
                double[] accNative = TrajectoryPlanner.Derivative1(velNative, t);
                double[] jerkNative = TrajectoryPlanner.Derivative1(accNative, t);
                Array.Copy(velNative, ser.Velocity, N);
                Array.Copy(accNative, ser.Acceleration, N);
                Array.Copy(jerkNative, ser.Jerk, N);
                // The stored peaks are magnitudes, so a negative extreme counts as fully as a
                // positive one.
                ser.MaxAbsVelocity = MaxAbs(velNative);
                ser.MaxAbsAcceleration = MaxAbs(accNative);
                ser.MaxAbsJerk = MaxAbs(jerkNative);
                result.AxisData[al.Joint] = ser;
            }

            if (reportProgress != null) reportProgress(90.0, null);

            // This must come after AxisData is filled, because the hotspot scan reads each axis
            // series from it.
            DetectHotspots(result, limits, rapid);

            if (reportProgress != null) reportProgress(100.0, null);
            return result;
        }

        #region Hotspot detection

        private void DetectHotspots(ToolpathDynamicsResult result, IList<AxisDynamicLimits> limits, IList<bool> rapid)
        {
            // The factor is floored at 0.01, so a zero or negative setting cannot turn every
            // sample into a hotspot.
            double thr = Math.Max(m_Settings.HotspotThresholdFactor, 0.01);
            foreach (AxisDynamicLimits l in limits)
            {
                AxisDynamicsSeries ser = result.AxisData[l.Joint];
                ScanPeaks(result, l, ser.Velocity, l.MaxVelocity, thr, DynamicsQuantity.Velocity);
                ScanPeaks(result, l, ser.Acceleration, l.MaxAcceleration, thr, DynamicsQuantity.Acceleration);
                ScanPeaks(result, l, ser.Jerk, l.MaxJerk, thr, DynamicsQuantity.Jerk);
            }
            // The most severe exceedance, by ratio of peak to limit, comes first.
            result.Hotspots.Sort((a, b) => b.Ratio.CompareTo(a.Ratio));
        }

        /// <summary>
        /// Segment-wise scan: contiguous samples exceeding the threshold form one hotspot
        /// (with the maximum as representative sample).
        /// </summary>
        private void ScanPeaks(ToolpathDynamicsResult result, AxisDynamicLimits l, double[] values, double nativeLimit, double thresholdFactor, DynamicsQuantity quantity)
        {
            // An axis with a non-positive or infinite limit has nothing to exceed and is not
            // scanned.
            if (nativeLimit <= 0 || double.IsInfinity(nativeLimit)) return;
            // Limit 100 with factor 1.05 flags samples whose magnitude is at least 105.
            double thresh = nativeLimit * thresholdFactor;
            int N = values.Length;
            bool inSeg = false;
            int segStart = -1;
            double segMax = 0;
            for (int i = 0; i < N; i++)
            {
                double a = Math.Abs(values[i]);
                if (a >= thresh)
                {
                    if (!inSeg)
                    {
                        inSeg = true;
                        segStart = i;
                        segMax = a;
                    }
                    else if (a > segMax)
                    {
                        segMax = a;
                        // segStart tracks the index of the segment's peak, not where the segment
                        // began. For 90, 110, 130, 120, 80 with threshold 100 one hotspot is
                        // emitted, at index 2 with peak 130.
                        segStart = i;
                    }
                }
                else if (inSeg)
                {
                    EmitHotspot(result, l, segStart, segMax, nativeLimit, quantity);
                    inSeg = false;
                }
            }
            // A segment still open at the last sample is emitted here.
            if (inSeg) EmitHotspot(result, l, segStart, segMax, nativeLimit, quantity);
        }

        private void EmitHotspot(ToolpathDynamicsResult result, AxisDynamicLimits l, int idx, double peakNative, double nativeLimit, DynamicsQuantity quantity)
        {
            if (idx < 0 || idx >= result.SampleCount) return;
            int mi = result.MoveIndex[idx];
            // The move is left null when the sample's move index lies outside the stored move
            // list.
            ACAMMove mv = (mi >= 0 && mi < result.Moves.Count) ? result.Moves[mi] : null;

            DynamicsHotspot h = new DynamicsHotspot
            {
                SampleIndex = idx,
                Time = result.Time[idx],
                ArcLength = result.ArcLength[idx],
                Joint = l.Joint,
                AxisName = l.Name,
                Quantity = quantity,
                Value = l.ToDisplay(peakNative),
                Limit = l.ToDisplay(nativeLimit),
                Ratio = nativeLimit > 0 ? peakNative / nativeLimit : 0.0,
                Position = result.Points[idx],
                Move = mv
            };
            // Example text for a rotary axis named A with unit deg: "A: a 1200.0 deg/s² (Limit
            // 1000.0, 120 %)".
            h.Description = $"{l.Name}: {QuantityLabel(quantity)} {h.Value:F1} {UnitFor(l, quantity)} " +
                            $"(Limit {h.Limit:F1}, {h.Ratio * 100.0:F0} %)";
            result.Hotspots.Add(h);
        }

        private static string QuantityLabel(DynamicsQuantity q)
        {
            switch (q)
            {
                // Path speed and axis velocity share the label v.
                case DynamicsQuantity.PathSpeed: return "v";
                case DynamicsQuantity.Velocity: return "v";
                case DynamicsQuantity.Acceleration: return "a";
                case DynamicsQuantity.Jerk: return "j";
                default: return "";
            }
        }

        private static string UnitFor(AxisDynamicLimits l, DynamicsQuantity q)
        {
            string u = l.Unit;
            switch (q)
            {
                // The quantity's time power is appended to the axis unit.
                case DynamicsQuantity.Velocity: return u + "/s";
                case DynamicsQuantity.Acceleration: return u + "/s²";
                case DynamicsQuantity.Jerk: return u + "/s³";
                default: return u;
            }
        }

        #endregion

        #region Utilities

        /// <summary>
        /// Read a Joint value robustly: prefer the Joint reference, fall back to the
        /// name-keyed dictionary entry, else <paramref name="fallback"/>.
        /// </summary>
        private static double ValueOf(JointConfiguration cfg, Joint j, double fallback)
        {
            if (cfg == null || j == null) return fallback;
            double v;
            // A NaN value counts as missing, so the lookup goes on to the name-keyed entry and
            // then to the fallback.
            if (cfg.TryGetValue(j, out v) && !Double.IsNaN(v)) return v;
            if (!String.IsNullOrEmpty(j.Name) && cfg.TryGetValue(j.Name, out v) && !Double.IsNaN(v)) return v;
            return fallback;
        }

        private static double Distance(Point3D a, Point3D b)
        {
            double dx = a.X - b.X, dy = a.Y - b.Y, dz = a.Z - b.Z;
            return Math.Sqrt(dx * dx + dy * dy + dz * dz);
        }

        private static double MaxAbs(double[] values)
        {
            // Starts at 0, so an empty array yields 0.
            double m = 0;
            for (int i = 0; i < values.Length; i++)
            {
                double a = Math.Abs(values[i]);
                if (a > m) m = a;
            }
            return m;
        }

        private static int Clamp(int v, int lo, int hi)
        {
            // The lower bound is checked first, so it applies before the upper bound.
            if (v < lo) return lo;
            if (v > hi) return hi;
            return v;
        }

        #endregion
    }
}
