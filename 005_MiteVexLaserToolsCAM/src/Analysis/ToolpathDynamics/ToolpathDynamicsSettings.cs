using System;
using System.Collections.Generic;

namespace MiteVex.LaserTools.CAM.Analysis.ToolpathDynamics
{
    /// <summary>
    /// Optional per-axis override of the controller limits (e.g. if .machine is not fully maintained).
    /// Linear axes:  mm/s, mm/s², mm/s³
    /// Rotary axes:  deg/s, deg/s², deg/s³
    /// </summary>
    public class AxisLimitOverride
    {
        /// <summary>
        /// Rotary overrides are given in degrees, while the analyzer differentiates rotary joint
        /// positions in radians.
        /// </summary>
        public double MaxVelocity { get; set; }
        public double MaxAcceleration { get; set; }
        public double MaxJerk { get; set; }
    }

    /// <summary>
    /// Settings for the kinematic & dynamic toolpath analysis.
    /// </summary>
    public class ToolpathDynamicsSettings
    {
        public bool UseIterativeJerkLimiter { get; set; } = false;

        /// <summary>Path resolution (max distance between two analysis samples) [mm].</summary>
        public double PathStepDistance { get; set; } = 0.5;

        /// <summary>Hard cap of samples per Move (bounds arc segments).</summary>
        public int MaxSamplesPerMove { get; set; } = 400;

        /// <summary>
        /// Maximum change of any IK-solved joint coordinate that a single path sample is allowed
        /// to span (degrees for rotary axes, same distance unit for linear axes).
        /// The sampler adds extra samples (up to MaxSamplesPerMove) to keep the step small.
        /// Set to 0 to disable.
        /// </summary>
        public double MaxAxisStepDeg { get; set; } = 2.0;

        /// <summary>Fallback: accel ramp time t_a [s] -> amax = vmax/t_a (trapezoidal equivalent). Used when .machine has no accel limit.</summary>
        public double DefaultAccelTime { get; set; } = 0.1;

        /// <summary>Fallback: jerk ramp time t_j [s] -> jmax = amax/t_j. Used when .machine has no jerk limit.</summary>
        public double DefaultJerkTime { get; set; } = 0.05;

        /// <summary>Fallback linear velocity [mm/s] if .machine has no value.</summary>
        public double DefaultLinearVelocity { get; set; } = 500.0;

        /// <summary>Fallback rotary velocity [°/s].</summary>
        public double DefaultRotaryVelocityDeg { get; set; } = 360.0;

        /// <summary>Rapid traverse [mm/min] for rapid Moves (for speed reporting).</summary>
        public double RapidFeed { get; set; } = 30000;

        /// <summary>
        /// Equivalent radius converting rotary motion into Cartesian path extent [mm/rad]
        /// (axis-equivalent path integration: ds_a = R·|Δq_a|, fused with the TCP path).
        /// </summary>
        public double RotaryEquivalentRadius { get; set; } = 50.0;

        /// <summary>
        /// Force standstill at every transition between rapid and cutting moves.
        /// </summary>
        public bool StopAtRapidTransitions { get; set; } = true;

        /// <summary>Enable iterative jerk limiting (false = pure trapezoidal planning on path limits).</summary>
        public bool EnableJerkLimiting { get; set; } = true;

        /// <summary>Max iterations of the jerk limiter.</summary>
        public int JerkLimitIterations { get; set; } = 16;

        /// <summary>Moving average window for velocity estimation from position (odd, 1 = off).</summary>
        public int VelocitySmoothingWindow { get; set; } = 5;

        /// <summary>
        /// Hotspot threshold: peak >= HotspotThresholdFactor·limit counts as a hotspot.
        /// 1.0 = any violation; 0.95/1.05 for tolerance bands.
        /// </summary>
        public double HotspotThresholdFactor { get; set; } = 1.0;

        /// <summary>Optional per-axis overrides (Axis name, case-insensitive).</summary>
        public Dictionary<string, AxisLimitOverride> Overrides { get; } = new Dictionary<string, AxisLimitOverride>(StringComparer.OrdinalIgnoreCase);
    }
}
