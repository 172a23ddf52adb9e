/*
 * Writes plain-text diagnostics about finished offset passes into a caller's StringBuilder,
 * formatting numbers with a caller-given culture and keeping no state between calls. GroupRings
 * splits a pass list into rings, and AppendSpacing takes those rings to measure the gap between
 * each ring and the one before it. AppendEffectiveStepover measures the gap from every pass to all
 * other passes. AppendEndBehaviour sums bend angles near each pass end through EndRoll and inside
 * each pass through WorstInteriorWindow. AppendLinks reports the straight jumps between passes in
 * the order given. Every distance here is a straight-line distance between stored vertices, found
 * by brute force over all pairs of vertices.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace MiteVex.LaserTools.CAM.Operations.ConstantOffsets {

    /// <summary>
    /// Diagnostics-only consumer of operation-produced geometry. It may summarise what the operation produced,
    /// but it does not implement, repair, reorder or mutate operation algorithm output.
    /// </summary>
    internal static class OffsetDumpUtil {

        /// <summary>
        /// Pass rings from each pass's RingIndex. When all passes share one ring index, every pass is its own ring.
        /// </summary>
        public static List<List<OffsetPath>> GroupRings(List<OffsetPath> paths) {
            // Null or empty input gives an empty list, never null, so callers can loop over the
            // result at once.
            var rings = new List<List<OffsetPath>>();
            if (paths == null || paths.Count == 0) {
                return rings;
            }
            // Only checks whether any pass differs from the first pass's RingIndex; indices 0,0,0
            // give three one-pass rings.
            bool hasExplicitRings = false;
            for (int i = 1; i < paths.Count; i++) {
                if (paths[i].RingIndex != paths[0].RingIndex) {
                    hasExplicitRings = true;
                    break;
                }
            }
            if (!hasExplicitRings) {
                foreach (OffsetPath p in paths) {
                    rings.Add(new List<OffsetPath> { p });
                }
                return rings;
            }
            // Groups consecutive runs of equal RingIndex without sorting, so indices 0,1,0 give
            // three rings rather than two; a ring's passes must already be adjacent in the list.
            int start = 0;
            while (start < paths.Count) {
                int ring = paths[start].RingIndex;
                var one = new List<OffsetPath>();
                while (start < paths.Count && paths[start].RingIndex == ring) {
                    one.Add(paths[start]);
                    start++;
                }
                rings.Add(one);
            }
            return rings;
        }

        /// <summary>
        /// Effective pitch between adjacent rings: each sample of ring i to the nearest vertex on ring i-1.
        /// </summary>
        public static void AppendSpacing(StringBuilder sb, CultureInfo inv, List<List<OffsetPath>> rings) {
            // Starts at 1 because ring 0 has no predecessor; the line labelled "ring i" compares
            // ring i with ring i-1.
            for (int i = 1; i < rings.Count; i++) {
                // Pools the vertices of every pass in the previous ring, skipping passes with no
                // path.
                var inner = new List<g3.Vector3d>();
                foreach (OffsetPath p in rings[i - 1]) {
                    if (p.Path == null) continue;
                    for (int k = 0; k < p.Path.VertexCount; k++) inner.Add(p.Path.GetVertex(k));
                }
                // A previous ring without vertices gives ring i no line at all.
                if (inner.Count == 0) continue;
                double min = double.MaxValue, sum = 0, max = 0;
                int count = 0;
                g3.Vector3d at = g3.Vector3d.Zero;
                var samples = new List<double>();
                foreach (OffsetPath p in rings[i]) {
                    if (p.Path == null) continue;
                    int nv = p.Path.VertexCount;
                    for (int k = 0; k < nv; k++) {
                        g3.Vector3d v = p.Path.GetVertex(k);
                        // Compares squared distances and takes one square root per sample. The
                        // cost is the vertex count of ring i times that of ring i-1. Distances go
                        // to the nearest vertex, not the nearest point on a segment, so coarse
                        // sampling on the previous ring raises the values.
                        double best = double.MaxValue;
                        for (int j = 0; j < inner.Count; j++) {
                            double dx = v.x - inner[j].x, dy = v.y - inner[j].y, dz = v.z - inner[j].z;
                            double d2 = dx * dx + dy * dy + dz * dz;
                            if (d2 < best) best = d2;
                        }
                        double d = Math.Sqrt(best);
                        if (d < min) min = d;
                        if (d > max) { max = d; at = v; }
                        sum += d;
                        count++;
                        samples.Add(d);
                    }
                }
                // A ring whose passes all lack paths writes nothing.
                if (count <= 0) continue;
                sb.AppendLine("    ring " + i + " (n=" + count + "): min=" + min.ToString("F3", inv)
                    + " avg=" + (sum / count).ToString("F3", inv) + " max=" + max.ToString("F3", inv)
                    + " at=(" + at.x.ToString("F3", inv) + " " + at.y.ToString("F3", inv) + " " + at.z.ToString("F3", inv) + ")");
                // Picks 11 samples at 0%, 10% … 100% of the sample index. With 21 samples this is
                // idx = 2k, giving 0, 2, … 20. Math.Round uses round-half-to-even here. Samples
                // run in pass order, so "along the ring" means the ring's passes joined end to
                // end.
                if (samples.Count > 2) {
                    var profile = new StringBuilder();
                    for (int k = 0; k < 11; k++) {
                        int idx = (int)Math.Round(k * (samples.Count - 1) / 10.0);
                        if (profile.Length > 0) profile.Append(' ');
                        profile.Append(samples[idx].ToString("F2", inv));
                    }
                    sb.AppendLine("           profile(0..100% along the ring): " + profile);
                }
            }
        }

        /// <summary>
        /// Distance from each sample of every pass to the nearest sample of any other pass, per pass and overall,
        /// counting the samples beyond 1.5x the nominal spacing.
        /// </summary>
        public static void AppendEffectiveStepover(StringBuilder sb, CultureInfo inv,
            List<OffsetPath> paths, double nominalSpacing) {
            // At least two passes are needed because each sample is measured only against other
            // passes.
            if (paths == null || paths.Count < 2) return;
            var pts = new List<g3.Vector3d[]>(paths.Count);
            foreach (OffsetPath p in paths) {
                // Passes with no path become empty arrays, so indices in pts match indices in
                // paths and the "path i" labels match input positions.
                if (p.Path == null) { pts.Add(new g3.Vector3d[0]); continue; }
                int n = p.Path.VertexCount;
                var a = new g3.Vector3d[n];
                for (int k = 0; k < n; k++) a[k] = p.Path.GetVertex(k);
                pts.Add(a);
            }
            double global = double.MaxValue;
            double maxAll = 0, sumAll = 0;
            int countAll = 0, beyond = 0;
            // A nominal spacing of 0.4 gives a threshold of 0.6. Zero or negative spacing sets the
            // threshold to MaxValue, so the beyond count stays 0.
            double threshold = nominalSpacing > 0 ? nominalSpacing * 1.5 : double.MaxValue;
            g3.Vector3d atMax = g3.Vector3d.Zero;
            int pathAtMax = -1;
            for (int i = 0; i < pts.Count; i++) {
                if (pts[i].Length == 0) continue;
                double pathMin = double.MaxValue, pathMax = 0, pathSum = 0;
                int pathCount = 0;
                g3.Vector3d pathAt = g3.Vector3d.Zero;
                for (int k = 0; k < pts[i].Length; k++) {
                    g3.Vector3d v = pts[i][k];
                    double best = double.MaxValue;
                    // Searches all other passes, including those in the same ring, so the cost
                    // grows with the square of the total sample count.
                    for (int j = 0; j < pts.Count; j++) {
                        if (j == i) continue;
                        g3.Vector3d[] q = pts[j];
                        for (int m = 0; m < q.Length; m++) {
                            double dx = v.x - q[m].x, dy = v.y - q[m].y, dz = v.z - q[m].z;
                            double d2 = dx * dx + dy * dy + dz * dz;
                            if (d2 < best) best = d2;
                        }
                    }
                    // best stays MaxValue only when every other pass is empty; such a sample is
                    // left out of all statistics.
                    if (best == double.MaxValue) continue;
                    double d = Math.Sqrt(best);
                    if (d < pathMin) pathMin = d;
                    if (d > pathMax) { pathMax = d; pathAt = v; }
                    pathSum += d;
                    pathCount++;
                    if (d > threshold) beyond++;
                    if (d < global) global = d;
                    // Remembers which pass holds the overall largest gap so the ALL line can name
                    // it.
                    if (d > maxAll) { maxAll = d; atMax = v; pathAtMax = i; }
                    sumAll += d;
                    countAll++;
                }
                if (pathCount > 0) {
                    sb.AppendLine("    path " + i + " (n=" + pathCount + "): min=" + pathMin.ToString("F3", inv)
                        + " avg=" + (pathSum / pathCount).ToString("F3", inv) + " max=" + pathMax.ToString("F3", inv)
                        + " at=(" + pathAt.x.ToString("F3", inv) + " " + pathAt.y.ToString("F3", inv) + " " + pathAt.z.ToString("F3", inv) + ")");
                }
            }
            if (countAll > 0) {
                sb.AppendLine("    ALL (n=" + countAll + "): min=" + global.ToString("F3", inv)
                    + " avg=" + (sumAll / countAll).ToString("F3", inv) + " max=" + maxAll.ToString("F3", inv)
                    + " on path " + pathAtMax + " at=(" + atMax.x.ToString("F3", inv) + " " + atMax.y.ToString("F3", inv) + " " + atMax.z.ToString("F3", inv) + ")"
                    + "  samples > 1.5x nominal (" + nominalSpacing.ToString("R", inv) + "): " + beyond);
            }
        }

        /// <summary>
        /// The direction change over the first and last window of every pass.
        /// </summary>
        public static void AppendEndBehaviour(StringBuilder sb, CultureInfo inv,
            List<OffsetPath> paths, double windowMm) {
            if (paths == null || paths.Count == 0) return;
            sb.AppendLine("END_BEHAVIOUR (roll measure: summed direction change over the last " + windowMm.ToString("F1", inv) + " mm of each pass end, and the angle between the end direction and the direction one window further in. Straight run-out = near 0; a roll shows up as tens of degrees. CORNER_CHECK cannot see this — it looks for single sharp turns, a roll is many small ones)");
            double worst = 0;
            int worstPath = -1;
            bool worstStart = false;
            g3.Vector3d worstAt = g3.Vector3d.Zero;
            for (int i = 0; i < paths.Count; i++) {
                g3.DCurve3 p = paths[i].Path;
                // EndRoll needs at least four vertices; shorter passes are skipped without a line.
                if (p == null || p.VertexCount < 4) continue;
                // Side 0 measures the start of the pass and side 1 its end.
                for (int side = 0; side < 2; side++) {
                    bool atStart = side == 0;
                    double turnSum, devAngle;
                    g3.Vector3d endPt;
                    if (!EndRoll(p, atStart, windowMm, out turnSum, out devAngle, out endPt)) continue;
                    // The worst end is tracked before the 10 degree filter, so WORST END can name
                    // an end that has no line of its own.
                    if (turnSum > worst) { worst = turnSum; worstPath = i; worstStart = atStart; worstAt = endPt; }
                    if (turnSum >= 10.0) {
                        sb.AppendLine("    path " + i + (atStart ? " START" : " END  ")
                            + " at=(" + endPt.x.ToString("F3", inv) + " " + endPt.y.ToString("F3", inv) + " " + endPt.z.ToString("F3", inv) + ")"
                            + "  summedTurn=" + turnSum.ToString("F1", inv) + "deg  endVsInner=" + devAngle.ToString("F1", inv) + "deg");
                    }
                }
            }
            if (worstPath >= 0) {
                sb.AppendLine("    WORST END: path " + worstPath + (worstStart ? " START" : " END")
                    + " summedTurn=" + worst.ToString("F1", inv) + "deg at=(" + worstAt.x.ToString("F3", inv)
                    + " " + worstAt.y.ToString("F3", inv) + " " + worstAt.z.ToString("F3", inv) + ")"
                    + "   (only ends with >= 10deg are listed above)");
            } else {
                // This placeholder is written when no pass had a measurable end.
                sb.AppendLine("    (no pass end measurable)");
            }
            // Interior scan: a kink in the middle of a pass never shows at its ends.
            double worstInterior = 0;
            int iPath = -1;
            g3.Vector3d iAt = g3.Vector3d.Zero;
            for (int i = 0; i < paths.Count; i++) {
                g3.DCurve3 p = paths[i].Path;
                // Same eight-vertex minimum as the guard inside WorstInteriorWindow.
                if (p == null || p.VertexCount < 8) continue;
                double iTurn;
                g3.Vector3d iPos;
                if (!WorstInteriorWindow(p, windowMm, out iTurn, out iPos)) continue;
                if (iTurn >= 10.0) {
                    sb.AppendLine("    path " + i + " INTERIOR summedTurn=" + iTurn.ToString("F1", inv)
                        + "deg at=(" + iPos.x.ToString("F3", inv) + " " + iPos.y.ToString("F3", inv) + " " + iPos.z.ToString("F3", inv) + ")");
                }
                // When no pass yields an interior window, iPath stays -1 and, unlike the ends
                // block, no placeholder line is written.
                if (iTurn > worstInterior) { worstInterior = iTurn; iPath = i; iAt = iPos; }
            }
            if (iPath >= 0) {
                sb.AppendLine("    WORST INTERIOR: path " + iPath + " summedTurn=" + worstInterior.ToString("F1", inv)
                    + "deg over " + windowMm.ToString("F1", inv) + " mm at=(" + iAt.x.ToString("F3", inv)
                    + " " + iAt.y.ToString("F3", inv) + " " + iAt.z.ToString("F3", inv) + ")"
                    + "   (mid-pass kink; a min() crossover of two fields shows up here, not at the ends)");
            }
        }

        /// <summary>Sliding-window heading-change sum over the whole pass (only interior windows, so ends can't self-count).</summary>
        private static bool WorstInteriorWindow(g3.DCurve3 p, double windowMm, out double worstTurn, out g3.Vector3d at) {
            worstTurn = 0;
            at = g3.Vector3d.Zero;
            int n = p.VertexCount;
            if (n < 8) return false;
            // per-vertex bend angles and incoming segment lengths
            var heading = new double[n];
            var step = new double[n];
            for (int k = 1; k < n - 1; k++) {
                g3.Vector3d b = p.GetVertex(k) - p.GetVertex(k - 1);
                g3.Vector3d a = p.GetVertex(k + 1) - p.GetVertex(k);
                step[k] = b.Length;
                // A zero-length neighbour segment leaves the bend at 0, but its length still
                // counts toward the window.
                if (b.Length < 1e-9 || a.Length < 1e-9) continue;
                b.Normalize(); a.Normalize();
                double cos = Math.Max(-1.0, Math.Min(1.0, b.Dot(a)));
                heading[k] = Math.Acos(cos) * 180.0 / Math.PI;
            }
            bool any = false;
            // Each window starts at vertex start and takes vertices until the summed incoming
            // lengths reach windowMm; the window covers vertices start..end-1.
            for (int start = 1; start < n - 2; start++) {
                double span = 0, turn = 0;
                int end = start;
                while (end < n - 1 && span < windowMm) { turn += heading[end]; span += step[end]; end++; }
                // Later starts only have less length left, so once one window cannot fill, none
                // after it can.
                if (span < windowMm) break;
                // Skips windows that touch vertex 1 or end within two vertices of the last one, so
                // bends at the ends are not counted here. The first start (1) is always skipped.
                if (start <= 1 || end >= n - 2) continue;
                // Reports the middle vertex of the window. A pass with no bend anywhere leaves any
                // false, and the method returns false.
                if (turn > worstTurn) { worstTurn = turn; at = p.GetVertex((start + end) / 2); any = true; }
            }
            return any;
        }

        /// <summary>
        /// Total absolute heading change between consecutive segments over the first/last windowMm of arc
        /// length, plus the angle between the end heading and the heading one window further in.
        /// </summary>
        private static bool EndRoll(g3.DCurve3 p, bool atStart, double windowMm,
            out double turnSum, out double devAngle, out g3.Vector3d endPt) {
            turnSum = 0;
            devAngle = 0;
            endPt = g3.Vector3d.Zero;
            int n = p.VertexCount;
            if (n < 4) return false;
            // end is the first or last vertex index, and dir is the step that walks inward from
            // it.
            int end = atStart ? 0 : n - 1;
            int dir = atStart ? 1 : -1;
            endPt = p.GetVertex(end);
            var pts = new List<g3.Vector3d> { endPt };
            double travel = 0;
            // Collects vertices inward until the path walked reaches windowMm. With a 5 mm window
            // and 2 mm segments, travel goes 2, 4, 6, giving four points.
            for (int k = end + dir; k >= 0 && k < n; k += dir) {
                g3.Vector3d q = p.GetVertex(k);
                travel += pts[pts.Count - 1].Distance(q);
                pts.Add(q);
                if (travel >= windowMm) break;
            }
            // With fewer than three points there is no inner vertex to bend at. This happens when
            // the first segment alone is at least windowMm long.
            if (pts.Count < 3) return false;
            // Adds unsigned bend angles, so a zig-zag adds up instead of cancelling.
            for (int k = 1; k < pts.Count - 1; k++) {
                g3.Vector3d a = pts[k] - pts[k - 1], b = pts[k + 1] - pts[k];
                if (a.Length < 1e-9 || b.Length < 1e-9) continue;
                a.Normalize(); b.Normalize();
                double cos = Math.Max(-1.0, Math.Min(1.0, a.Dot(b)));
                turnSum += Math.Acos(cos) * 180.0 / Math.PI;
            }
            // devAngle compares the end segment with the last collected segment and stays 0 if
            // either has zero length.
            g3.Vector3d head = pts[1] - pts[0];
            g3.Vector3d deep = pts[pts.Count - 1] - pts[pts.Count - 2];
            if (head.Length > 1e-9 && deep.Length > 1e-9) {
                head.Normalize(); deep.Normalize();
                double cos2 = Math.Max(-1.0, Math.Min(1.0, head.Dot(deep)));
                devAngle = Math.Acos(cos2) * 180.0 / Math.PI;
            }
            return true;
        }

        /// <summary>
        /// Link diagnostics between ORDERED passes. showRing adds each pass's ring index to its line.
        /// </summary>
        public static void AppendLinks(StringBuilder sb, CultureInfo inv, List<OffsetPath> ordered, bool showRing = false) {
            // have turns true at the first pass with a path, so each link is measured from the
            // last pass that had one and passes without a path are bridged over.
            bool have = false;
            g3.Vector3d prevEnd = g3.Vector3d.Zero;
            double total = 0, max = 0;
            for (int i = 0; i < ordered.Count; i++) {
                OffsetPath p = ordered[i];
                string link = "";
                if (p.Path != null && have) {
                    // Straight jump from the previous end to this start, without regard to the
                    // surface.
                    double d = prevEnd.Distance(p.Path.Start);
                    total += d;
                    if (d > max) max = d;
                    link = " link=" + d.ToString("F3", inv);
                }
                sb.AppendLine("    [" + i + "]" + (showRing ? " ring=" + p.RingIndex : "")
                    + " start=" + (p.Path != null ? V(p.Path.Start, inv) : "null")
                    + " end=" + (p.Path != null ? V(p.Path.End, inv) : "null")
                    + " pts=" + (p.Path != null ? p.Path.VertexCount : 0)
                    + " closed=" + (p.Path != null && p.Path.Closed) + link);
                if (p.Path != null) {
                    prevEnd = p.Path.End;
                    have = true;
                }
            }
            // Total and max are both 0 when fewer than two passes have paths.
            sb.AppendLine("    total link length=" + total.ToString("F3", inv) + "  max link=" + max.ToString("F3", inv));
        }

        /// <summary>
        /// Formats as "(x y z)" with three decimals in the given culture.
        /// </summary>
        private static string V(g3.Vector3d v, CultureInfo inv) {
            return "(" + v.x.ToString("F3", inv) + " " + v.y.ToString("F3", inv) + " " + v.z.ToString("F3", inv) + ")";
        }
    }
}
