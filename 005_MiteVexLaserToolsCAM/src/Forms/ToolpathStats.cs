using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.MachineControl;
using MiteVex.LaserTools.CAM.Operations;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MiteVex.LaserTools.CAM.Forms
{
    /// <summary>
    /// Min / max of one joint observed while replaying an operation through the machine's
    /// inverse-kinematics solver.
    /// </summary>
    public sealed class AxisRange {
        /// <summary>Display name – prefers Joint.DisplayName, falls back to Name.</summary>
        public string Name { get; set; }
        /// <summary>Joint type – Prismatic values are in mm, others in radians (Format converts them to degrees).</summary>
        public JointType Type { get; set; }
        public double Min { get; set; }
        public double Max { get; set; }
    }

    /// <summary>
    /// Aggregated lengths and times for a single operation.  Length-based figures are computed
    /// in mm directly from each ACAMMove curve; feed moves use the move's MoveDuration, rapid
    /// moves are timed with a fixed rapid feedrate.
    /// </summary>
    public sealed class ToolpathStats
    {
        /// <summary>Rapid feedrate (mm per minute) used to time rapid moves.</summary>
        private const double DefaultRapidFeedRate = 10000.0;

        /// <summary>Axis sample step along a TCP move in mm – single source of truth for AxisRanges sampling density.</summary>
        private const double AxisSampleStepMm = 1.0;

        /// <summary>Axis sample step (radians) for Revolute joints – paired with AxisSampleStepMm so both spatial and angular traversal are resolved.</summary>
        private const double AxisSampleStepRad = 5.0 * Math.PI / 180.0;

        // -------------------------------------------------------------- Format helpers

        private static string Mm(double v) {
            // N1 uses the current culture's separators, e.g. 1234.56 becomes "1,234.6 mm" under
            // en-US.
            return string.Format("{0:N1} mm", v);
        }

        private static string Hms(TimeSpan t) {
            // Hours come from TotalHours, so 26 h 5 min shows as "26:05:00" instead of wrapping
            // past a day.
            return string.Format("{0:00}:{1:00}:{2:00}", (int)t.TotalHours, t.Minutes, t.Seconds);
        }

        // -------------------------------------------------------------- Aggregates

        public double TotalLength { get; set; }
        public double RapidLength { get; set; }
        public double FeedrateLength { get; set; }

        public TimeSpan MachiningTime { get; set; }
        public TimeSpan RapidTime { get; set; }
        public TimeSpan TotalTime { get { return MachiningTime + RapidTime; } }

        /// <summary>Per-joint min / max observed while replaying the operation through IK; empty when no controller/solver is available.</summary>
        public List<AxisRange> AxisRanges { get; set; } = new List<AxisRange>();

        /// <summary>
        /// Walk the operation's CAM move tree (and its children) and aggregate lengths and times.
        /// </summary>
        /// <param name="operation">Target operation.</param>
        /// <returns>Populated ToolpathStats; safe to call when the operation has no CAMGroup yet (returns zeros).</returns>
        public static ToolpathStats Compute(AOperation operation)
        {
            ToolpathStats stats = new ToolpathStats();

            CAMGroup root = operation?.CAMGroup;
            if (root == null) {
                return stats;
            }

            // Null moves, moves without a curve, and NaN or infinite lengths are skipped so they
            // cannot corrupt the totals.
            foreach (ACAMMove m in root.GetElements<ACAMMove>(true)) {
                if (m?.MoveCurve == null) {
                    continue;
                }
                double len = m.MoveCurve.Length();
                if (double.IsNaN(len) || double.IsInfinity(len)) {
                    continue;
                }
                stats.TotalLength += len;

                if (m.Rapid) {
                    stats.RapidLength += len;
                    // A 500 mm rapid at 10000 mm/min gives 500 / 10000 * 60 = 3 s.
                    stats.RapidTime += TimeSpan.FromSeconds(len / DefaultRapidFeedRate * 60.0);
                } else {
                    stats.FeedrateLength += len;
                    // Feed moves use their own MoveDuration, in seconds, rather than a
                    // length-based estimate.
                    stats.MachiningTime += TimeSpan.FromSeconds(m.MoveDuration);
                }
            }

            ComputeAxisRanges(operation, stats);

            return stats;
        }

        /// <summary>
        /// Replays the operation through the project controller's IK solver and records per-joint min / max.
        /// No-op when the setup or the controller is missing – leaves AxisRanges empty.
        /// Logs a warning when the solver throws mid-walk so the dialog still shows lengths and times
        /// collected up to the failure point instead of crashing the dialog.
        /// </summary>
        private static void ComputeAxisRanges(AOperation operation, ToolpathStats stats)
        {
            CAMSetup setup = operation?.GetAncestor<CAMSetup>();
            // Leaves AxisRanges empty, while the lengths and times already computed are kept.
            if (setup == null || operation.Project == null || operation.Project.Controller == null) {
                return;
            }

            CAMGroup grp = operation.CAMGroup;
            if (grp == null) {
                return;
            }

            // Materialise nodes once – avoids re-running the tree drill-down per iterator step.
            List<ACAMMove> moves = grp.GetElements<ACAMMove>(true)
                .Where(m => m?.MoveCurve != null)
                .ToList();
            if (moves.Count == 0) {
                return;
            }

            ProjectController controller = operation.Project.Controller;
            JointConfiguration probe = setup.InitialJointConfig;

            // Min and max are seeded from the setup's initial configuration, so the starting pose
            // counts toward every range.
            JointConfiguration minCfg = new JointConfiguration(probe);
            JointConfiguration maxCfg = new JointConfiguration(probe);
            JointConfiguration prevCfg = new JointConfiguration(probe);

            try {
                foreach (ACAMMove m in moves) {
                    double curveLen = m.MoveCurve.Length();
                    if (double.IsNaN(curveLen) || double.IsInfinity(curveLen)) {
                        continue;
                    }
                    // Gives at least one sample per mm, e.g. a 12.4 mm curve gives (int)12.4 + 1 =
                    // 13 samples.
                    int samples = (int)(curveLen / AxisSampleStepMm) + 1;
                    JointConfiguration cfg = controller.GetSolution(m, AxisSampleStepMm, prevCfg, true);
                    foreach (KeyValuePair<Joint, double> kvp in probe) {
                        if (kvp.Key.Type != JointType.Hinge) {
                            continue;
                        }
                        double valueInCfg, valueInPrev;
                        if (cfg.TryGetValue(kvp.Key, out valueInCfg) && prevCfg.TryGetValue(kvp.Key, out valueInPrev)) {
                            // A revolute joint turning 0.5 rad needs (int)(0.5 / 0.0873) + 1 = 6
                            // samples; the larger of the two counts wins.
                            int axisSamples = (int)(Math.Abs(valueInCfg - valueInPrev) / AxisSampleStepRad) + 1;
                            samples = Math.Max(samples, axisSamples);
                        }
                    }
                    // i starts at 1, so the last sample lands exactly on t = 1.0, and t = 0 is
                    // covered by the previous move's end.
                    double stepT = 1.0 / samples;
                    for (int i = 1; i <= samples; i++) {
                        // Each solution is fed back as the seed for the next solve, and it carries
                        // over into the next move.
                        prevCfg = controller.GetSolution(m, stepT * i, prevCfg, true);
                        UpdateMinMax(prevCfg, minCfg, maxCfg);
                    }
                }
            } catch (Exception ex) {
                // Ranges gathered before the failure are still reported by the loop below.
                Log.Warning(ex, "Axis min/max computation aborted for operation {Op}.", operation.Name);
            }

            foreach (KeyValuePair<Joint, double> kvp in minCfg) {
                // Fixed joints never move, so they get no row.
                if (kvp.Key.Type == JointType.Fixed) {
                    continue;
                }
                double maxVal;
                // Joints present only in the minimum set are skipped, so every row has both
                // bounds.
                if (!maxCfg.TryGetValue(kvp.Key, out maxVal)) {
                    continue;
                }
                stats.AxisRanges.Add(new AxisRange {
                    Name = string.IsNullOrEmpty(kvp.Key.DisplayName) ? kvp.Key.Name : kvp.Key.DisplayName,
                    Type = kvp.Key.Type,
                    Min = kvp.Value,
                    Max = maxVal
                });
            }
        }

        private static void UpdateMinMax(JointConfiguration cfg, JointConfiguration minCfg, JointConfiguration maxCfg) {
            foreach (KeyValuePair<Joint, double> kvp in cfg) {
                // Skipped because Math.Min and Math.Max return NaN when either argument is NaN,
                // which would wipe out the stored bound.
                if (double.IsNaN(kvp.Value)) {
                    continue;
                }
                double cur;
                if (minCfg.TryGetValue(kvp.Key, out cur)) {
                    minCfg[kvp.Key] = Math.Min(cur, kvp.Value);
                } else {
                    minCfg.Set(kvp.Key, kvp.Value);
                }
                if (maxCfg.TryGetValue(kvp.Key, out cur)) {
                    maxCfg[kvp.Key] = Math.Max(cur, kvp.Value);
                } else {
                    maxCfg.Set(kvp.Key, kvp.Value);
                }
            }
        }

        /// <summary>
        /// Format as a human-readable block (per-metric lines). Caller surfaces this in the dialog.
        /// Axis rows render mm for Prismatic and degrees for the other joint types.
        /// </summary>
        /// <returns>Multi-line string with Length totals, Time totals, and (when populated) Axis min / max values.</returns>
        public string Format()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Total length:      " + Mm(TotalLength));
            sb.AppendLine("Rapid length:      " + Mm(RapidLength));
            sb.AppendLine("Feedrate length:   " + Mm(FeedrateLength));
            sb.AppendLine();
            sb.AppendLine("Total time:        " + Hms(TotalTime));
            sb.AppendLine("Rapid time:        " + Hms(RapidTime));
            sb.AppendLine("Machining time:    " + Hms(MachiningTime));
            if (AxisRanges != null && AxisRanges.Count > 0) {
                sb.AppendLine();
                sb.AppendLine("Axis min / max:");
                foreach (AxisRange ar in AxisRanges) {
                    bool isLinear = ar.Type == JointType.Prismatic;
                    // Every non-prismatic joint is stored in radians, e.g. 1.5708 rad shows as
                    // 90.00°.
                    double min = isLinear ? ar.Min : ar.Min * 180.0 / Math.PI;
                    double max = isLinear ? ar.Max : ar.Max * 180.0 / Math.PI;
                    string unit = isLinear ? "mm" : "°";
                    // Names are left-padded to 10 characters and values right-aligned to 10, which
                    // relies on the monospaced label font.
                    sb.AppendLine(string.Format("  {0,-10} {1,10:N2} .. {2,10:N2} {3}", ar.Name, min, max, unit));
                }
            }
            return sb.ToString();
        }
    }
}
