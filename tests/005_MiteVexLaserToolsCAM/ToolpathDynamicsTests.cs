/*
 * Feeds the S-curve planner a path of evenly spaced arc-length samples with speed, acceleration
 * and jerk limits per sample, and checks the speed and time arrays it plans. A zero speed limit at
 * a sample forces a stop there, which is how the tests put rest at both ends and in the middle.
 */
using System;
using System.Linq;
using MiteVex.LaserTools.CAM.Analysis.ToolpathDynamics;
using Xunit;

namespace Tests.CAM
{
    // The jerk-limited speed profile that the toolpath dynamics plan along a path (as the
    // trajectory planner hands it the path length samples and per-sample limits).
    public class ToolpathDynamicsTests
    {
        private static double[] Samples(double length, int n)
        {
            // Evenly spaced from 0 to length: with length 100 and n 201 the step is 0.5. n must be
            // at least 2, since n = 1 divides 0 by 0 and gives NaN.
            return Enumerable.Range(0, n).Select(i => length * i / (n - 1)).ToArray();
        }

        private static double[] Fill(int n, double value)
        {
            return Enumerable.Repeat(value, n).ToArray();
        }

        [Fact]
        public void StraightMoveStartsAndStopsAtRestWithinTheLimits()
        {
            const int n = 201;
            double[] s = Samples(100.0, n);
            double[] vMax = Fill(n, 50.0);
            // Zero limits at both ends make the move start and stop at rest.
            vMax[0] = 0.0;
            vMax[n - 1] = 0.0;
            // An ideal jerk-limited ramp to 50 at these limits takes 0.2 s over 5 mm (a / j = 0.1
            // s already reaches a² / j = 50), so the whole move is about 90 / 50 + 2 × 0.2 = 2.2
            // s, inside the 2.0 to 2.5 checked at the end.
            double aMax = 500.0;

            // Acceleration 500 and jerk 5000 at every sample.
            new SCurveProfilePlanner(s, vMax, Fill(n, aMax), Fill(n, 5000.0)).Plan(out double[] speed, out double[] time);

            Assert.Equal(0.0, speed[0], 9);
            Assert.Equal(0.0, speed[n - 1], 9);
            // speed[n / 2] is the sample at s = 50, in the middle of the cruise.
            Assert.Equal(50.0, speed[n / 2], 6);
            Assert.All(speed, v => Assert.InRange(v, 0.0, 50.0 + 1e-9));
            for (int i = 1; i < n; i++)
            {
                double dt = time[i] - time[i - 1];
                Assert.True(dt > 0, "time rises along the path");
                // The finite-difference acceleration may exceed aMax slightly between samples, so
                // 5 percent over is allowed.
                Assert.InRange(Math.Abs(speed[i] - speed[i - 1]) / dt, 0.0, aMax * 1.05);
            }
            // 100 mm at 50 mm/s plus the ramps.
            Assert.InRange(time[n - 1], 2.0, 2.5);
        }

        [Fact]
        public void ZeroLimitInsideThePathIsAStop()
        {
            const int n = 101;
            double[] s = Samples(100.0, n);
            double[] vMax = Fill(n, 50.0);
            // The middle sample at s = 50 also gets zero, splitting the path into two 50 mm
            // halves.
            vMax[0] = vMax[50] = vMax[n - 1] = 0.0;

            new SCurveProfilePlanner(s, vMax, Fill(n, 500.0), Fill(n, 5000.0)).Plan(out double[] speed, out double[] time);

            Assert.Equal(0.0, speed[50], 9);
            // s = 25 and s = 75 lie midway in each half, far enough from the stops to cruise near
            // 50.
            Assert.True(speed[25] > 40.0, "each half cruises between its stops");
            Assert.True(speed[75] > 40.0, "each half cruises between its stops");
        }

        [Fact]
        public void TooShortAMoveLowersThePeakSpeed()
        {
            const int n = 11;
            double[] s = Samples(1.0, n);
            double[] vMax = Fill(n, 50.0);
            // Only 1 mm long, sampled every 0.1 mm; a full ramp up and down would need about 10 mm
            // at these limits.
            vMax[0] = vMax[n - 1] = 0.0;

            new SCurveProfilePlanner(s, vMax, Fill(n, 500.0), Fill(n, 5000.0)).Plan(out double[] speed, out double[] time);

            // 1 mm is too short to reach 50 mm/s and stop again at these limits.
            Assert.InRange(speed.Max(), 1.0, 45.0);
            // The zero limit at the end still holds with the lowered peak.
            Assert.Equal(0.0, speed[n - 1], 9);
        }
    }
}
