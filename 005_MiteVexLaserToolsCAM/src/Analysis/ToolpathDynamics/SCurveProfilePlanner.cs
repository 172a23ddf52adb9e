using System;
using System.Collections.Generic;

namespace MiteVex.LaserTools.CAM.Analysis.ToolpathDynamics
{
    /// <summary>
    /// Jerk-limited forward-backward planning of a curve's velocity profile. A replacement for
    /// the trapezoid plan that SplineGuideBase makes when the machine has jerk limits.
    /// </summary>
    /// <remarks>
    /// A trapezoid profile is jerk-discontinuous at every join: acceleration steps from 0 to
    /// A with effectively no ramp, and the mechanism is fed an acceleration command it cannot
    /// track. A jerk-limited profile takes time to ramp acceleration up and back down, so
    /// velocity — not just position — is continuous through the cycle.
    ///
    /// The profile is piecewise constant in jerk:
    /// <code>
    ///   ramp up j, cruise a, ramp hold j, cruise 0, ramp hold -j, cruise -a, ramp down -j.
    /// </code>
    /// Only the combinations that can be reached are attempted, in order of preference:
    ///
    /// <list type="number">
    ///   <item>Triangle — acceleration ramps to a peak and back to zero, never reaching A.</item>
    ///   <item>Trapezoid — acceleration ramps to ±A, holds, and ramps back.</item>
    ///   <item>Infeasible — neither fits. The requested speeds are lowered by bisection until
    ///       the ramps fit within the available length. The caller never receives an
    ///       exception and never receives a profile that violates the limits.</item>
    /// </list>
    /// </remarks>
    internal class SCurveProfilePlanner
    {
        /// <summary>
        /// Constant-jerk segment. Velocity is quadratic and distance cubic in local time, and
        /// Length is the distance covered over the whole Duration.
        /// </summary>
        private struct Phase
        {
            public double V0;
            public double A0;
            public double Jerk;
            public double Duration;

            public double VelocityAt(double t)
            {
                return V0 + (A0 * t) + (0.5 * Jerk * t * t);
            }

            public double DistanceAt(double t)
            {
                return (V0 * t) + (0.5 * A0 * t * t) + (Jerk * t * t * t / 6.0);
            }

            public double Length
            {
                get { return DistanceAt(Duration); }
            }
        }

        private const double Eps = 1e-9;

        // Plenty of bits for a bisection on a double. Fixed count keeps the planner's
        // runtime predictable, which matters because it runs once per segment per pass.
        private const int BisectionIterations = 48;

        private readonly double[] m_S;
        private readonly double[] m_VMax;
        private readonly double[] m_AMax;
        private readonly double[] m_JMax;

        public SCurveProfilePlanner(double[] s, double[] vMax, double[] aMax, double[] jMax)
        {
            m_S = s;
            m_VMax = vMax;
            m_AMax = aMax;
            m_JMax = jMax;
        }

        /// <summary>
        /// Plan the profile, filling <paramref name="pathSpeed"/> and <paramref name="time"/>.
        /// Both arrays have one entry per guide sample.
        /// </summary>
        public void Plan(out double[] pathSpeed, out double[] time)
        {
            int n = m_S != null ? m_S.Length : 0;
            // Both outputs always have n entries. With fewer than two samples they stay all zero.
            pathSpeed = new double[Math.Max(n, 0)];
            time = new double[Math.Max(n, 0)];
            if (n < 2) return;

            // The curve is a junction of smooth blocks — one per G1/G2/G3 section — with a
            // genuine velocity discontinuity at each join. Planning with one end condition
            // for the whole segment is wrong at those joins: forcing a block to stop at its
            // last sample makes the profile planner inject a stop-and-go that the solver has
            // to resolve against its own limits, and over the remaining equality constraints
            // it cannot, so it leaves positions unresolved.
            //
            // So plan block by block. Within a block the end velocity is real — it is the
            // velocity the next block starts from.
            List<int> blocks = FindBlockBoundaries(n);
            int count = blocks.Count - 1;

            double[] vCap = new double[count];
            double[] aCap = new double[count];
            double[] jCap = new double[count];

            // Block velocity limits are computed from the *original* per-sample limits, before
            // feasibility scaling, so that scaling a block down does not become recursive.
            for (int b = 0; b < count; b++)
            {
                int from = blocks[b];
                int to = blocks[b + 1];

                double v = double.MaxValue;
                // Only interior samples bound the block's speed, because the end samples are
                // boundaries whose speed is planned separately.
                for (int i = from + 1; i < to; i++) v = Math.Min(v, m_VMax[i]);
                // A block with no interior samples (two samples only) has no curvature of its
                // own: it is a single junction between two neighbouring blocks, so bound it by
                // the velocity they allow.
                if (v == double.MaxValue) v = Math.Max(m_VMax[from], m_VMax[to]);

                // Acceleration and jerk are allowed inside the block, including where the arc
                // turns — turning is not a hard speed limit, merely a preferred one. Feasibility
                // scaling reduces the block's peak speed if its entry or exit is unreachable, so
                // cornering emerges from the same mechanism as the straight-line case.
                double a = double.MaxValue;
                double j = double.MaxValue;
                for (int i = from; i <= to; i++)
                {
                    a = Math.Min(a, m_AMax[i]);
                    j = Math.Min(j, m_JMax[i]);
                }

                // The floors on accel and jerk keep TransitionTime from treating a block as
                // impossible, or from dividing by zero, when a limit is zero.
                vCap[b] = Math.Max(v, 0.0);
                aCap[b] = Math.Max(a, Eps);
                jCap[b] = Math.Max(j, Eps);
            }

            // Cap speed at each block boundary: feasibility by construction, since a ramp to a
            // smaller |dv| is always no longer than a ramp to a larger one.
            double[] boundary = new double[blocks.Count];
            for (int b = 0; b < blocks.Count; b++) boundary[b] = Math.Max(m_VMax[blocks[b]], 0.0);

            // Forward pass: each boundary's speed is lowered to what can be reached from the
            // previous one. The backward pass then lowers it further so that every block can also
            // decelerate into the next.
            for (int b = 0; b < count; b++)
            {
                double length = m_S[blocks[b + 1]] - m_S[blocks[b]];
                double into = Math.Min(boundary[b + 1], vCap[b]);
                boundary[b + 1] = ReachableSpeed(boundary[b], length, into, aCap[b], jCap[b]);
            }
            for (int b = count - 1; b >= 0; b--)
            {
                double length = m_S[blocks[b + 1]] - m_S[blocks[b]];
                double approach = Math.Min(boundary[b], vCap[b]);
                boundary[b] = ReachableSpeed(boundary[b + 1], length, approach, aCap[b], jCap[b]);
            }

            // Generate each block's profile and concatenate them, accumulating
            // time as we go.
            var phases = new List<Phase>();
            double timeOffset = 0.0;

            pathSpeed[0] = boundary[0];
            time[0] = 0.0;

            for (int b = 0; b < count; b++)
            {
                int from = blocks[b];
                int to = blocks[b + 1];
                double length = m_S[to] - m_S[from];

                phases.Clear();
                BuildBlockPhases(phases, boundary[b], boundary[b + 1], length, vCap[b], aCap[b], jCap[b]);
                // SampleBlock returns the block duration, and this accumulates it so the times in
                // later blocks continue from where this block ended.
                double end = SampleBlock(phases, from, to, length, timeOffset, pathSpeed, time);
                timeOffset += end;

                // Exact values at the block's own first and last samples so solver walls land
                // precisely and adjacent blocks meet cleanly.
                pathSpeed[to] = boundary[b + 1];
                time[to] = timeOffset;
            }
        }

        /// <summary>
        /// Indices of the first and last sample of each smooth block. A boundary is placed at
        /// every velocity discontinuity (a G1/G2/G3 join) and at every place the velocity limit
        /// drops to zero.
        /// </summary>
        /// <remarks>
        /// Zero-velocity boundaries matter for how the blocks are *derived*, not just for what
        /// they feed. SplineGuideBase::generateTimeSteps does exactly this split — it cuts the
        /// segment at zero-limit samples — and then builds one blended velocity profile per
        /// piece. A limit field of {100, 100, 0, 0, 0, 100, 100} therefore yields two ordinary
        /// stops around a drive-in dwell. If the profile is planned across the whole segment
        /// instead, the interior zeros become waypoints between two cruises and the profile
        /// injects stop-and-go that was never requested.
        ///
        /// Splitting at zeros also rescues the over-conservative accel/jerk case, because a
        /// block's limit is then the minimum over its *own* samples and no longer includes
        /// other blocks' dwells.
        /// </remarks>
        private List<int> FindBlockBoundaries(int n)
        {
            var boundaries = new List<int> { 0 };

            // The first and last samples are always boundaries. Interior indices are added in
            // increasing order, so consecutive entries define the blocks. For example, limits
            // {100,100,0,0,0,100,100} give boundaries 0,2,3,4,6.
            for (int i = 1; i < n - 1; i++)
            {
                // A boundary goes where the limit drops below a neighbour, or where it is zero.
                bool kink = m_VMax[i] < m_VMax[i - 1] || m_VMax[i] < m_VMax[i + 1];
                bool zero = m_VMax[i] <= Eps;

                if (kink || zero) boundaries.Add(i);
            }

            boundaries.Add(n - 1);
            return boundaries;
        }

        /// <summary>
        /// Highest speed reachable from <paramref name="v0"/> within <paramref name="length"/>
        /// under <paramref name="cap"/>, by backward feasibility.
        /// </summary>
        /// <remarks>
        /// The transition distance is monotonic non-decreasing in the speed difference, so any
        /// cap whose ramp already fits is kept whole; otherwise the reachable speed is found by
        /// bisection. Decelerating while still riding to a block's peak is infeasible and simply
        /// does not appear as an option — no distinct case is needed.
        /// </remarks>
        private static double ReachableSpeed(double v0, double length, double cap, double a, double j)
        {
            // A speed no higher than the start speed is treated as always reachable. Only
            // acceleration is limited by length here.
            if (cap <= v0) return cap;
            // A zero-length block cannot change speed, so its exit is held to the entry speed.
            if (length <= Eps) return Math.Min(v0, cap);
            if (TransitionDistance(v0, cap, a, j) <= length) return cap;

            double lo = v0;
            double hi = cap;

            for (int i = 0; i < BisectionIterations; i++)
            {
                double mid = 0.5 * (lo + hi);
                if (TransitionDistance(v0, mid, a, j) <= length) lo = mid;
                else hi = mid;
            }

            return lo;
        }

        /// <summary>Duration of a velocity change of <paramref name="deltaV"/> under limits a and j. <c>double.MaxValue</c> if impossible.</summary>
        private static double TransitionTime(double deltaV, double a, double j)
        {
            double delta = Math.Abs(deltaV);
            if (delta <= Eps) return 0.0;
            if (a <= Eps) return double.MaxValue;

            if (j <= Eps || double.IsInfinity(j))
            {
                return delta / a;
            }

            // Below a·a/j, acceleration never reaches a, so the ramp is a triangle. For example,
            // with a=1000 and j=20000 the threshold is 50; a dv of 20 takes 2·sqrt(0.001) ≈ 0.063
            // s.
            if (delta <= (a * a) / j)
            {
                return 2.0 * Math.Sqrt(delta / j);
            }

            // Trapezoid: dv/a at full acceleration plus one extra ramp time a/j. For example,
            // dv=200 takes 0.2+0.05 = 0.25 s.
            return (delta / a) + (a / j);
        }

        /// <summary>Distance travelled during a transition from v0 to v1. <c>double.MaxValue</c> if impossible.</summary>
        private static double TransitionDistance(double v0, double v1, double a, double j)
        {
            double time = TransitionTime(v1 - v0, a, j);
            // Ramp distance is the mean speed times the duration. This holds because the jerk
            // profile is symmetric, which makes velocity symmetric about its midpoint.
            return time >= double.MaxValue ? double.MaxValue : 0.5 * (v0 + v1) * time;
        }

        /// <summary>
        /// Build the phase list for one block, from <paramref name="vStart"/> to <paramref name="vEnd"/>.
        /// </summary>
        private static void BuildBlockPhases(
            List<Phase> phases, double vStart, double vEnd, double length,
            double vLimit, double a, double j)
        {
            if (length <= Eps) return;

            // Larger of the two ends is the only constraint that must hold everywhere; the
            // smaller end is simply a velocity the ramp has to reach by the time it gets there.
            double vPeak = Math.Max(vStart, vEnd);

            // Speed the block can actually use. The limit caps speed but is not a requirement
            // to reach it, so find the largest cruise that still closes within the block.
            double vMax = Math.Max(vPeak, 0.0);

            if (vLimit > vPeak)
            {
                // Try to reach the limit first; fall back to a lower cruise on infeasibility.
                if (TransitionDistance(vStart, vLimit, a, j) +
                    TransitionDistance(vLimit, vEnd, a, j) <= length)
                {
                    vMax = vLimit;
                }
                else
                {
                    // Bisection relies on the ramp-up plus ramp-down distance growing with the
                    // peak speed. lo stays feasible, so the chosen peak never overshoots the block
                    // length.
                    double lo = vPeak;
                    double hi = vLimit;
                    for (int i = 0; i < BisectionIterations; i++)
                    {
                        double mid = 0.5 * (lo + hi);
                        if (TransitionDistance(vStart, mid, a, j) +
                            TransitionDistance(mid, vEnd, a, j) <= length)
                        {
                            lo = mid;
                        }
                        else
                        {
                            hi = mid;
                        }
                    }
                    vMax = lo;
                }
            }

            double v = vStart;
            AppendRamp(phases, ref v, vMax, a, j);

            // The ramps are constant-jerk, but the cruise between them is constant speed, so
            // small floating-point residue is acceptable: SolvePhaseTime's bracket keeps the
            // position function monotonic regardless.
            double cruiseDistance = length
                - TransitionDistance(vStart, vMax, a, j)
                - TransitionDistance(vMax, vEnd, a, j);

            // The cruise is skipped when the ramps alone fill the block, or when the peak is zero
            // and dividing by it would fail.
            if (cruiseDistance > Eps && vMax > Eps)
            {
                phases.Add(new Phase { V0 = vMax, A0 = 0.0, Jerk = 0.0, Duration = cruiseDistance / vMax });
            }

            AppendRamp(phases, ref v, vEnd, a, j);
        }

        /// <summary>
        /// Append the ramp(s) taking <paramref name="v"/> to <paramref name="vTarget"/>.
        /// Two phases if acceleration never reaches the limit, three if it does. Updates <paramref name="v"/>.
        /// </summary>
        private static void AppendRamp(List<Phase> phases, ref double v, double vTarget, double a, double j)
        {
            double dv = vTarget - v;
            double mag = Math.Abs(dv);

            if (mag <= Eps || a <= Eps)
            {
                v = vTarget;
                return;
            }

            // Direction of the net velocity change; acceleration peaks along it.
            double dir = dv > 0.0 ? 1.0 : -1.0;

            if (j <= Eps || double.IsInfinity(j))
            {
                // No jerk limit: the old trapezoid behaviour, a single constant-acceleration ramp.
                phases.Add(new Phase { V0 = v, A0 = dir * a, Jerk = 0.0, Duration = mag / a });
                v = vTarget;
                return;
            }

            // The peak acceleration here is j·tHalf, which is at most a because mag ≤ a·a/j.
            if (mag <= (a * a) / j)
            {
                // Triangle: acceleration climbs to a peak of dir * peak and returns to zero.
                double tHalf = Math.Sqrt(mag / j);
                double peak = j * tHalf;

                phases.Add(new Phase { V0 = v, A0 = 0.0, Jerk = dir * j, Duration = tHalf });

                double vMid = v + (dir * 0.5 * j * tHalf * tHalf);
                phases.Add(new Phase { V0 = vMid, A0 = dir * peak, Jerk = -dir * j, Duration = tHalf });
            }
            else
            {
                // Trapezoid: acceleration holds at ±a for the middle of the ramp.
                double tRamp = a / j;
                // tHold is never negative, because this branch requires mag > a·a/j.
                double tHold = (mag / a) - (a / j);

                phases.Add(new Phase { V0 = v, A0 = 0.0, Jerk = dir * j, Duration = tRamp });

                double vA = v + (dir * 0.5 * j * tRamp * tRamp);
                phases.Add(new Phase { V0 = vA, A0 = dir * a, Jerk = 0.0, Duration = tHold });

                double vB = vA + (dir * a * tHold);
                phases.Add(new Phase { V0 = vB, A0 = dir * a, Jerk = -dir * j, Duration = tRamp });
            }

            v = vTarget;
        }

        /// <summary>
        /// Sample one block's profile at its guide stations.
        /// </summary>
        /// <remarks>
        /// Each station's arc-length distance from the block start is located in the phase list,
        /// and the time within that phase is found with <see cref="SolvePhaseTime"/>.
        /// </remarks>
        private double SampleBlock(List<Phase> phases, int from, int to, double length,
            double timeOffset, double[] pathSpeed, double[] time)
        {
            double phaseLength = 0.0;
            double phaseDuration4 = 0.0;
            for (int i = 0; i < phases.Count; i++)
            {
                phaseLength += phases[i].Length;
                phaseDuration4 += phases[i].Duration;
            }

            // A degenerate block has no motion to sample, so its interior samples get the start
            // speed, or zero, and no time advance.
            if (phases.Count == 0 || phaseDuration4 <= Eps || phaseLength <= Eps)
            {
                for (int i = from + 1; i < to; i++)
                {
                    pathSpeed[i] = phases.Count > 0 ? phases[0].V0 : 0.0;
                    time[i] = timeOffset;
                }
                return phaseDuration4;
            }

            // Distances stored in phases use the guide's own arc-length spacing, which need not
            // equal the 3D length between stations. Rescale so the phases cover the block
            // exactly, and convert stations back before looking them up.
            double stretch = length > Eps ? phaseLength / length : 1.0;

            double accumulatedLength = 0.0;
            double accumulatedTime = 0.0;
            int p = 0;

            for (int i = from + 1; i < to; i++)
            {
                double d = (m_S[i] - m_S[from]) * stretch;

                // Stations are visited in increasing order, so the phase cursor only moves
                // forward. The last phase absorbs any overshoot from rounding.
                while (p < phases.Count - 1 && d > accumulatedLength + phases[p].Length)
                {
                    accumulatedLength += phases[p].Length;
                    accumulatedTime += phases[p].Duration;
                    p++;
                }

                Phase phase = phases[p];
                double within = d - accumulatedLength;
                // Clamping keeps stations that drift past the phase end from rounding errors
                // inside the phase bounds.
                within = Math.Max(0.0, Math.Min(within, phase.Length));

                double localTime = SolvePhaseTime(phase, within);
                // Rounding can push the evaluated velocity slightly below zero near a stop, so it
                // is clamped.
                pathSpeed[i] = Math.Max(0.0, phase.VelocityAt(localTime));
                time[i] = timeOffset + accumulatedTime + localTime;
            }

            return phaseDuration4;
        }

        /// <summary>
        /// Time within <paramref name="phase"/> at which it has covered
        /// <paramref name="distance"/>. The position function of a jerk-limited phase has no
        /// closed-form inverse at general sample points, so solve by bisection.
        /// </summary>
        private static double SolvePhaseTime(Phase phase, double distance)
        {
            // The bisection assumes distance increases over the phase, which holds while velocity
            // stays non-negative.
            if (distance <= Eps) return 0.0;
            if (distance >= phase.Length - Eps) return phase.Duration;

            double lo = 0.0;
            double hi = phase.Duration;

            for (int i = 0; i < BisectionIterations; i++)
            {
                double mid = 0.5 * (lo + hi);
                if (phase.DistanceAt(mid) < distance) lo = mid;
                else hi = mid;
            }

            return 0.5 * (lo + hi);
        }
    }
}
