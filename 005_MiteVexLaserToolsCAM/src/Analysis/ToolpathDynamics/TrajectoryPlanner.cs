using System;
using System.Collections.Generic;
using MiteVex.LaserTools.CAM.Kinematics;

namespace MiteVex.LaserTools.CAM.Analysis.ToolpathDynamics
{
    /// <summary>
    /// Time-optimal forward-backward velocity profiling of a toolpath with dynamic
    /// constraints on the kinematic axes.
    ///
    /// <para><b>Method:</b></para>
    /// <list type="number">
    ///   <item><description>Geometric speed ceilings v_max(i) are computed from each axis's
    ///     velocity and acceleration limits.</description></item>
    ///   <item><description>Forward pass v_f ≤ sqrt(v_f[i−1]² + 2·a_avail·Δs) bounds
    ///     the speed feasibility from the left.</description></item>
    ///   <item><description>Backward pass v_b ≤ sqrt(v_b[i+1]² + 2·a_avail·Δs) bounds
    ///     it from the right.</description></item>
    ///   <item><description>Element-wise min gives the final time-optimal profile.</description></item>
    ///   <item><description>Optional jerk-limit clipping iteratively reduces speeds until
    ///     the jerk constraint is satisfied at every point.</description></item>
    /// </list>
    ///
    /// <para>Returns a per-path-point speed profile in mm/s (arc-length speed) and
    /// cumulative time estimates.</para>
    /// </summary>
    public class TrajectoryPlanner
    {
        /// <summary>
        /// Threshold below which a spacing, derivative or mean time step is treated as zero, so
        /// divisions by near-zero values are skipped instead of producing huge caps.
        /// </summary>
        private const double Eps         = 1e-9;
        /// <summary>
        /// Stands in for "no limit" on speed, acceleration and jerk. It is also the value left in a
        /// cap when no axis constrains that point.
        /// </summary>
        private const double LargeSpeed  = 1e6;

        private readonly IList<AxisDynamicLimits>  m_Limits;
        private readonly ToolpathDynamicsSettings  m_Settings;

        /// <param name="limits">Per-axis velocity/accel/jerk limits (keyed by joint reference).</param>
        /// <param name="settings">Analysis settings (feed cap, jerk iterations, …).</param>
        public TrajectoryPlanner(IList<AxisDynamicLimits> limits, ToolpathDynamicsSettings settings)
        {
            // A null argument becomes an empty list or default settings, so later loops never need
            // to check for null.
            m_Limits   = limits   ?? new List<AxisDynamicLimits>();
            m_Settings = settings ?? new ToolpathDynamicsSettings();
        }

        /// <summary>
        /// Runs forward-backward profiling and returns per-point speed and time arrays.
        /// </summary>
        /// <param name="path">The trajectory path to plan speeds for.</param>
        /// <param name="pathSpeed">
        /// Output arc-length speed array (length = path.N).  Values are in mm/s and
        /// respect all per-axis velocity and acceleration limits.
        /// </param>
        /// <param name="time">
        /// Cumulative time array (length = path.N).  time[0] = 0.
        /// total time approx. time[N−1].
        /// </param>
        public void Plan(TrajectoryPathData path,
                         out double[] pathSpeed,
                         out double[] time)
        {
            int N = path.N;
            // Math.Max guards against a negative N, so both out arrays are always assigned even
            // when the method returns early.
            pathSpeed = new double[Math.Max(N, 0)];
            time = new double[Math.Max(N, 0)];

            if (N == 0) return;
            // With a single point there is no segment, so speed and time stay at their zero
            // defaults.
            if (N == 1)
            {
                // Single point — trivially stopped.
                return;
            }

            double[] s = path.SCombined;

            // ── segment lengths ───────────────────────────────────────────────────
            // ds[i] = s[i+1] − s[i] for i in 0..N-2
            double[] ds = new double[N - 1];
            // Clamped at zero, so a decreasing arc length gives a zero-length segment, not a
            // negative one. A negative length would make the sqrt arguments and the time integral
            // go backwards.
            for (int i = 0; i < N - 1; i++)
                ds[i] = Math.Max(s[i + 1] - s[i], 0.0);

            // ── Step 1: compute per-joint first and second derivatives w.r.t. arc length ──
            // First derivative: dq/ds ≈ ∂(q[i+1] − q[i−1]) / ∂(s[i+1] − s[i−1])
            // Second derivative: second-order finite differences.
            var dq_ds_by_joint  = new Dictionary<Joint, double[]>();
            var d2q_ds2_by_joint = new Dictionary<Joint, double[]>();

            // Only axes whose joint appears in path.Q get derivatives. Every later loop skips axes
            // missing from dq_ds_by_joint, so those axes never constrain the profile.
            foreach (AxisDynamicLimits ld in m_Limits)
            {
                double[] q;
                if (ld.Joint == null || path.Q == null) continue;
                if (!path.Q.TryGetValue(ld.Joint, out q)) continue;

                dq_ds_by_joint[ld.Joint]   = Derivative1(q, s);
                d2q_ds2_by_joint[ld.Joint] = Derivative2(q, s);
            }

            // ── Step 2: per-point feed cap ─────────────────────────────────────────
            double[] feedCap = new double[N];
            for (int i = 0; i < N; i++)
            {
                double cap = LargeSpeed;

                // Joint-motion-limited sense: if the TCP has essentially no translation
                // at this point (pure-C chamfer, tool swap) don't invert.
                double tcp = path.TcpFraction != null ? path.TcpFraction[i] : 1.0;
                double feedTcp = path.FeedTcp != null ? path.FeedTcp[i] : 0.0;
                // The TCP feed is scaled up by 1/tcp. For example, a feed of 10 mm/s with tcp 0.5
                // allows 20 mm/s. The tiny-tcp guard stops a near-pure rotation from producing a
                // huge or infinite cap.
                if (feedTcp > 0 && tcp > 1e-6)
                    cap = Math.Min(cap, feedTcp / tcp);

                foreach (AxisDynamicLimits ld in m_Limits)
                {
                    double[] dq_ds;
                    if (ld.Joint == null || !dq_ds_by_joint.TryGetValue(ld.Joint, out dq_ds)) continue;

                    // Example: an axis limit of 100 mm/s with |dq/ds| = 2 caps the path speed at
                    // 50 mm/s.
                    double dq_ds_abs = Math.Abs(dq_ds[i]);
                    // Velocity limit: dq/dt = dq/ds * ds/dt = dq/ds * v
                    // => v <= v_max / |dq/ds|
                    if (dq_ds_abs > Eps)
                        cap = Math.Min(cap, ld.MaxVelocity / dq_ds_abs);

                    // Acceleration limit (conservative): d²q/dt² = d²q/ds² * v²
                    // => v² <= a_max / |d²q/ds²|
                    double d2_q_ds2_abs = Math.Abs(d2q_ds2_by_joint[ld.Joint][i]);
                    // The indexer needs no lookup guard because Step 1 always fills both
                    // dictionaries for the same joints. Example: a_max 400 with |d²q/ds²| 4 gives
                    // a cap of sqrt(100) = 10.
                    if (d2_q_ds2_abs > Eps)
                        cap = Math.Min(cap, Math.Sqrt(ld.MaxAcceleration / d2_q_ds2_abs));
                }

                feedCap[i] = cap;
            }

            // Endpoints must be at zero speed.
            feedCap[0] = 0.0;
            // Pinning both ends to zero makes the forward pass start from rest and the backward
            // pass end at rest.
            feedCap[N - 1] = 0.0;

            // Force-stop edges also pinned to zero (tool swap wild motion).
            if (path.ForceStop != null)
            {
                for (int i = 0; i < N; i++)
                    if (path.ForceStop[i]) feedCap[i] = 0.0;
            }

            // Compute available axial acceleration per point (conservative minimum over axes).
            double[] pointAvailAccel = new double[N];
            // Unlike the feed cap, the divisor is floored at Eps and not skipped. An axis that
            // barely moves therefore yields about a_max/1e-9, which is then clipped by LargeSpeed.
            for (int i = 0; i < N; i++)
            {
                double aAvail = LargeSpeed;
                foreach (AxisDynamicLimits ld in m_Limits)
                {
                    double[] dq_ds;
                    if (ld.Joint == null || !dq_ds_by_joint.TryGetValue(ld.Joint, out dq_ds)) continue;
                    
                    // a_s = a_q / |dq/ds|
                    double denom = Math.Max(Math.Abs(dq_ds[i]), Eps);
                    aAvail = Math.Min(aAvail, ld.MaxAcceleration / denom);
                }
                pointAvailAccel[i] = aAvail;
            }

            // Compute available axial jerk per point (conservative minimum over axes).
            double[] pointAvailJerk = new double[N];
            for (int i = 0; i < N; i++)
            {
                double jAvail = LargeSpeed;
                foreach (AxisDynamicLimits ld in m_Limits)
                {
                    // Axes with a non-positive or infinite jerk limit do not constrain jerk. If
                    // none constrain it, the point keeps LargeSpeed.
                    if (ld.MaxJerk <= 0.0 || double.IsInfinity(ld.MaxJerk)) continue;
                    double[] dq_ds;
                    if (ld.Joint == null || !dq_ds_by_joint.TryGetValue(ld.Joint, out dq_ds)) continue;
                    
                    double denom = Math.Max(Math.Abs(dq_ds[i]), Eps);
                    jAvail = Math.Min(jAvail, ld.MaxJerk / denom);
                }
                pointAvailJerk[i] = jAvail;
            }

            // The S-curve planner produces both output arrays itself, so the passes below are
            // skipped entirely.
            if (m_Settings.EnableJerkLimiting && !m_Settings.UseIterativeJerkLimiter)
            {
                var scurve = new SCurveProfilePlanner(s, feedCap, pointAvailAccel, pointAvailJerk);
                scurve.Plan(out pathSpeed, out time);
                return;
            }

            double[] v = new double[N];

            // ── Step 3: forward pass (acceleration-limited) ────────────────────────
            v[0] = feedCap[0];
            for (int i = 0; i < N - 1; i++)
            {
                // The smaller acceleration of the two endpoints is used, so the segment respects
                // both of them.
                double a_s = Math.Min(pointAvailAccel[i], pointAvailAccel[i + 1]);
                // v² = v0² + 2·a·Δs. Example: v0 = 0, a = 100 and Δs = 2 give sqrt(400) = 20.
                double vCand = Math.Sqrt(Math.Max(0.0, v[i]*v[i] + 2.0 * a_s * ds[i]));
                v[i + 1] = Math.Min(feedCap[i + 1], vCand);
            }

            // ── Step 4: backward pass (deceleration-limited) ──────────────────────
            v[N - 1] = Math.Min(v[N - 1], feedCap[N - 1]);
            // This pass mirrors the forward pass. Taking the min with the forward result means
            // v[i] is reachable from both the start and the end of the path.
            for (int i = N - 2; i >= 0; i--)
            {
                double a_s = Math.Min(pointAvailAccel[i], pointAvailAccel[i + 1]);
                double vCand = Math.Sqrt(Math.Max(0.0, v[i + 1]*v[i + 1] + 2.0 * a_s * ds[i]));
                v[i] = Math.Min(v[i], vCand);
            }

            // ── Step 5: jerk limiting ──────────────────────────────────────────────
            if (m_Settings.EnableJerkLimiting && m_Settings.JerkLimitIterations > 0)
            {
                // JerkLimitProfile changes v in place. SmoothProfile below returns a new array, so
                // v is reassigned there.
                JerkLimitProfile(v, feedCap, pointAvailAccel, pointAvailJerk, ds,
                                 m_Settings.JerkLimitIterations);
            }
            else if (m_Settings.VelocitySmoothingWindow > 1)
            {
                v = SmoothProfile(v, feedCap, m_Settings.VelocitySmoothingWindow);
            }

            // ── Step 6: time estimation (trapezoidal integration) ─────────────────
            time[0] = 0.0;
            for (int i = 0; i < N - 1; i++)
            {
                double vAvg = 0.5 * (v[i] + v[i + 1]);
                // Segments with an average speed of about zero add no time. Because of this, a
                // force-stop segment, where both ends are 0, contributes nothing to the total.
                double dt = vAvg > 1e-6 ? ds[i] / vAvg : 0.0;
                time[i + 1] = time[i] + dt;
            }

            pathSpeed = v;
        }

        // ──────────────────────────────────────────────────────────────────────
        // Jerk limiting
        // ──────────────────────────────────────────────────────────────────────

        /// <summary>
        /// Applies iterative jerk-limiting by converting speed profile → time profile,
        /// clipping the rate of change of acceleration, then converting back.
        /// Runs <paramref name="iterations"/> passes forward and backward.
        /// </summary>
        private static void JerkLimitProfile(double[] v, double[] vMax, double[] aMax, double[] jMax, double[] ds, int iterations)
        {
            int N = v.Length;
            // Jerk needs at least two segments to compare accelerations, so short profiles are
            // returned unchanged.
            if (N < 3) return;

            // Per-segment time intervals and accelerations.
            double[] dt = new double[N - 1];
            // Despite the name, this holds the per-segment acceleration Δv/dt, not a squared
            // value.
            double[] accelSq = new double[N - 1]; // Δv / dt

            for (int iter = 0; iter < iterations; iter++)
            {
                // Forward pass: compute time intervals and acceleration.
                for (int i = 0; i < N - 1; i++)
                {
                    double vAvg = 0.5 * (v[i] + v[i + 1]);
                    dt[i] = vAvg > 1e-6 ? ds[i] / vAvg : 0.0;
                    // Segments with zero time get zero acceleration instead of a division by zero.
                    accelSq[i] = dt[i] > Eps ? (v[i + 1] - v[i]) / dt[i] : 0.0;
                }

                // Forward jerk limit: |Δ(a) / Δt| ≤ j_max
                for (int i = 1; i < N - 1; i++)
                {
                    // Jerk is the change in acceleration over the mean of the two neighbouring
                    // segment times. Example: j 1000 with a mean dt of 0.01 allows a change of 10
                    // in acceleration.
                    double meanDt = Math.Max(0.5 * (dt[i - 1] + dt[i]), Eps);
                    double jMaxEff = Math.Min(jMax[i], jMax[i - 1]);
                    double maxDeltaA = jMaxEff * meanDt;
                    double deltaA = accelSq[i - 1] - accelSq[i];

                    if (deltaA > maxDeltaA)
                        accelSq[i] = accelSq[i - 1] - maxDeltaA;
                    else if (deltaA < -maxDeltaA)
                        accelSq[i] = accelSq[i - 1] + maxDeltaA;

                    // Convert back: v[i+1] = v[i] + a[i] * dt[i]
                    double vNew = v[i] + accelSq[i] * dt[i];
                    // Clipping the acceleration can drive speed below zero, so it is floored here.
                    // The following line keeps it under the speed cap.
                    if (vNew < 0.0) vNew = 0.0;

                    // Dynamic ceiling check
                    if (vNew > vMax[i + 1]) vNew = vMax[i + 1];

                    v[i + 1] = vNew;
                }

                // Backward pass: enforce velocity and acceleration limits.
                v[N - 1] = Math.Min(v[N - 1], vMax[N - 1]);
                // The backward pass repeats the deceleration bound, because raising speeds during
                // jerk clipping can break the braking limit toward the end of the path.
                for (int i = N - 2; i >= 0; i--)
                {
                    double aEff = Math.Min(aMax[i], aMax[i + 1]);
                    double vNew = Math.Sqrt(Math.Max(0.0, v[i + 1] * v[i + 1] + 2.0 * aEff * ds[i]));
                    if (v[i] > vNew) v[i] = vNew;
                    if (v[i] > vMax[i]) v[i] = vMax[i];
                }
                v[0] = Math.Min(v[0], vMax[0]);
            }
        }

        /// <summary>
        /// Simple box-filter smoothing while respecting the per-point speed cap.
        /// </summary>
        private static double[] SmoothProfile(double[] v, double[] vMax, int window)
        {
            int N = v.Length;
            double[] smoothed = new double[N];
            // Window 3 gives half = 1, i.e. three points. An even window such as 4 gives half = 2,
            // i.e. five points, so the span is always odd.
            int half = Math.Max(1, window / 2);

            for (int i = 0; i < N; i++)
            {
                // Pinned points such as the endpoints and force stops stay at zero instead of
                // taking the average of their neighbours.
                if (vMax[i] <= 0.0) { smoothed[i] = 0.0; continue; }

                int lo = Math.Max(0, i - half);
                int hi = Math.Min(N - 1, i + half);

                double sum = 0;
                int count = 0;
                for (int j = lo; j <= hi; j++)
                {
                    sum += v[j];
                    count++;
                }

                double mean = count > 0 ? sum / count : v[i];
                // The mean is capped, so smoothing can lower a speed below its cap but never raise
                // it above the cap.
                smoothed[i] = Math.Min(mean, vMax[i]);
            }

            return smoothed;
        }

        // ──────────────────────────────────────────────────────────────────────
        // Finite difference helpers
        // ──────────────────────────────────────────────────────────────────────

        internal static double[] Derivative1(double[] y, double[] x)
        {
            int n = y.Length;
            double[] D = new double[n];

            // A single point has no difference to take, so it gets a zero slope.
            if (n < 2) return D;

            for (int i = 0; i < n; i++)
            {
                // The endpoints use one-sided differences and interior points use central
                // differences. Coincident x values give a slope of 0, not infinity.
                if (i == 0) {
                    double dx = x[1] - x[0];
                    D[i] = Math.Abs(dx) > Eps ? (y[1] - y[0]) / dx : 0.0;
                } else if (i == n - 1) {
                    double dx = x[n - 1] - x[n - 2];
                    D[i] = Math.Abs(dx) > Eps ? (y[n - 1] - y[n - 2]) / dx : 0.0;
                } else {
                    double dx = x[i + 1] - x[i - 1];
                    D[i] = Math.Abs(dx) > Eps ? (y[i + 1] - y[i - 1]) / dx : 0.0;
                }
            }

            return D;
        }

        internal static double[] Derivative2(double[] y, double[] x)
        {
            int n = y.Length;
            double[] D2 = new double[n];

            // The second derivative needs three points. Both endpoints stay 0 here, so the
            // acceleration cap never binds at the path ends.
            if (n < 3) return D2;

            for (int i = 1; i < n - 1; i++)
            {
                double h1 = x[i] - x[i - 1];
                double h2 = x[i + 1] - x[i];
                double den = h1 * h2 * (h1 + h2);

                if (Math.Abs(den) < Eps)
                {
                    D2[i] = 0.0;
                }
                else
                {
                    // This is the non-uniform three-point formula. With h1 = h2 = h it reduces to
                    // (y[i+1] − 2y[i] + y[i−1]) / h².
                    D2[i] = 2.0 * (h1 * y[i + 1] - (h1 + h2) * y[i] + h2 * y[i - 1]) / den;
                }
            }

            return D2;
        }
    }
}
