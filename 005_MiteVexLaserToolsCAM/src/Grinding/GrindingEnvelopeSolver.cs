using System;
using MiteVex.LaserTools.Grinding.Eyeshot;

namespace MiteVex.LaserTools.Grinding
{
    /// <summary>
    /// Envelope solver: every station may take one of WindowSamples angles spread over the window around the
    /// contour normal (plus the lead angle); one assignment for the whole contour is chosen (dynamic programming)
    /// that keeps the turn between neighbouring stations within the angular rate limit where it can and makes the
    /// sum of squared turns plus squared deviations from the normal smallest. The predefined mode keeps the fixed
    /// angle to the normal.
    /// </summary>
    public sealed class GrindingEnvelopeSolver : GrindingSolverBase
    {
        /// <summary>Weight of a squared deviation from the normal against a squared turn.</summary>
        private const double c_DeviationWeight = 0.1;

        /// <summary>Cost of each radian a turn exceeds the rate limit by, squared.</summary>
        private const double c_RatePenalty = 1000.0;

        public GrindingEnvelopeSolver(EyeshotGeometryEngine geometry) : base(geometry)
        {
        }

        protected override double[] ChooseAngles(GrindingParameters parameters, double[] normalAngles, double[] spacing)
        {
            OrientationConfig o = parameters.Orientation ?? new OrientationConfig();
            int n = normalAngles.Length;
            if (o.Mode == OrientationMode.Fixed)
            {
                return FixedAngles(parameters, normalAngles);
            }
            int k = Math.Max(1, o.WindowSamples);
            double half = Math.Max(0.0, o.WindowHalfWidth);
            double[,] candidates = new double[n, k];
            for (int i = 0; i < n; i++)
            {
                for (int c = 0; c < k; c++)
                {
                    double offset = k == 1 ? 0.0 : -half + 2.0 * half * c / (k - 1);
                    candidates[i, c] = normalAngles[i] + o.LeadAngle + offset;
                }
            }

            double[,] cost = new double[n, k];
            int[,] from = new int[n, k];
            for (int c = 0; c < k; c++)
            {
                double d = candidates[0, c] - normalAngles[0] - o.LeadAngle;
                cost[0, c] = c_DeviationWeight * d * d;
            }
            for (int i = 1; i < n; i++)
            {
                double limit = o.MaxAngularRate > 0.0 ? o.MaxAngularRate * spacing[i] : double.PositiveInfinity;
                for (int c = 0; c < k; c++)
                {
                    double deviation = candidates[i, c] - normalAngles[i] - o.LeadAngle;
                    double best = double.PositiveInfinity;
                    int bestFrom = 0;
                    for (int p = 0; p < k; p++)
                    {
                        double turn = Math.Abs(candidates[i, c] - candidates[i - 1, p]);
                        double excess = Math.Max(0.0, turn - limit);
                        double value = cost[i - 1, p] + turn * turn + c_RatePenalty * excess * excess;
                        if (value < best)
                        {
                            best = value;
                            bestFrom = p;
                        }
                    }
                    cost[i, c] = best + c_DeviationWeight * deviation * deviation;
                    from[i, c] = bestFrom;
                }
            }

            double[] angles = new double[n];
            int last = 0;
            for (int c = 1; c < k; c++)
            {
                if (cost[n - 1, c] < cost[n - 1, last])
                {
                    last = c;
                }
            }
            for (int i = n - 1; i >= 0; i--)
            {
                angles[i] = candidates[i, last];
                last = from[i, last];
            }
            return angles;
        }
    }
}
