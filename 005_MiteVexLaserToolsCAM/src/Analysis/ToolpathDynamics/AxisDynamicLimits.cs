using System;
using MiteVex.LaserTools.CAM.Kinematics;

namespace MiteVex.LaserTools.CAM.Analysis.ToolpathDynamics
{
    /// <summary>
    /// Velocity / acceleration / jerk capabilities of a single machine axis, extracted from a <see cref="Joint"/>.
    /// </summary>
    public class AxisDynamicLimits
    {
        /// <summary>
        /// Rotary limits are held in radians internally, so display conversions divide by this
        /// value. For example, 1 rad/s shows as about 57.3 °/s.
        /// </summary>
        const double DegToRad = Math.PI / 180.0;

        /// <summary>The joint (axis) this limit set was derived from.</summary>
        public Joint Joint { get; private set; }

        /// <summary>Display name: the NC axis name if present, otherwise the joint name.</summary>
        public string Name { get; private set; }

        /// <summary>True for rotary (Hinge) axes, where the native unit is radian/s while display is °/s.</summary>
        public bool IsRotary { get; private set; }

        /// <summary>Maximum velocity, native unit (mm/s for linear, rad/s for rotary).</summary>
        public double MaxVelocity { get; private set; }

        /// <summary>Maximum acceleration, native unit (mm/s² or rad/s²).</summary>
        public double MaxAcceleration { get; private set; }

        /// <summary>Maximum jerk, native unit (mm/s³ or rad/s³).</summary>
        public double MaxJerk { get; private set; }

        /// <summary>True if MaxVelocity was read from the machine definition; false if a default was used.</summary>
        public bool VelocityFromMachine { get; private set; }

        /// <summary>True if MaxAcceleration was read from the machine definition; false if a default was used.</summary>
        public bool AccelerationFromMachine { get; private set; }

        /// <summary>True if MaxJerk was read from the machine definition; false if a default was used.</summary>
        public bool JerkFromMachine { get; private set; }

        /// <summary>Display unit symbol for this axis ("mm" or "°").</summary>
        public string Unit => IsRotary ? "°" : "mm";

        /// <summary>
        /// Convert a native value (mm/s, mm/s², mm/s³, rad/s, …) to the user-facing display unit.
        /// </summary>
        public double ToDisplay(double nativeValue)
        {
            return IsRotary ? nativeValue / DegToRad : nativeValue;
        }

        /// <summary>
        /// Convert a value in the user-facing display unit back to the native unit.
        /// </summary>
        public double ToNative(double displayValue)
        {
            return IsRotary ? displayValue * DegToRad : displayValue;
        }

        /// <summary>
        /// Build a <see cref="AxisDynamicLimits"/> entry from a <see cref="Joint"/>, picking up any per-axis
        /// overrides and falling back to the configured defaults when the XML doesn't specify a value.
        /// </summary>
        public static AxisDynamicLimits FromJoint(Joint joint, ToolpathDynamicsSettings settings)
        {
            if (joint == null) throw new ArgumentNullException(nameof(joint));
            // A null settings object means every fallback and default comes from a fresh default
            // settings instance.
            if (settings == null) settings = new ToolpathDynamicsSettings();

            bool isRotary = joint.Type == JointType.Hinge;
            var entry = new AxisDynamicLimits
            {
                Joint = joint,
                Name = string.IsNullOrEmpty(joint.NCAxisName) ? joint.Name : joint.NCAxisName,
                IsRotary = isRotary,
            };

            // Try machine-specified values first. The XML parser defaults missing attributes to
            // double.MaxValue (see AxisDefinition.cs — "default is highest possible value"), so a
            // realistic machine limit is anything strictly positive AND below double.MaxValue.
            // Anything else triggers the settings fallback.
            double v = joint.MaxRate;
            if (v > 0 && !double.IsInfinity(v) && v < double.MaxValue)
            {
                entry.MaxVelocity = v;
                entry.VelocityFromMachine = true;
            }
            else
            {
                // The rotary default is configured in degrees, so it is converted to the native
                // radian unit.
                entry.MaxVelocity = isRotary
                    ? settings.DefaultRotaryVelocityDeg * DegToRad
                    : settings.DefaultLinearVelocity;
            }

            double a = joint.MaxAccel;
            if (a > 0 && !double.IsInfinity(a) && a < double.MaxValue)
            {
                entry.MaxAcceleration = a;
                entry.AccelerationFromMachine = true;
            }
            else
            {
                // The fallback acceleration reaches the maximum velocity in tauA seconds. For
                // example, 100 mm/s with tauA 0.1 gives 1000 mm/s². A non-positive setting falls
                // back to 0.1 s.
                double tauA = settings.DefaultAccelTime > 1e-6 ? settings.DefaultAccelTime : 0.1;
                entry.MaxAcceleration = entry.MaxVelocity / tauA;
            }

            double j = joint.MaxJerk;
            if (j > 0 && !double.IsInfinity(j) && j < double.MaxValue)
            {
                entry.MaxJerk = j;
                entry.JerkFromMachine = true;
            }
            else
            {
                // The fallback jerk is derived from the acceleration chosen above, which may
                // itself be a fallback. For example, 1000 mm/s² with tauJ 0.05 gives 20000 mm/s³.
                double tauJ = settings.DefaultJerkTime > 1e-6 ? settings.DefaultJerkTime : 0.05;
                entry.MaxJerk = entry.MaxAcceleration / tauJ;
            }

            // Apply per-axis overrides if present (override values in display unit)
            if (settings.Overrides != null &&
                settings.Overrides.TryGetValue(entry.Name, out var ov) &&
                ov != null)
            {
                // Overrides are keyed by display name (NC axis name first) and given in display
                // units. A zero or negative override leaves the machine or default value in place,
                // and the FromMachine flag turns false whenever an override wins.
                if (ov.MaxVelocity > 0)
                {
                    entry.MaxVelocity = entry.ToNative(ov.MaxVelocity);
                    entry.VelocityFromMachine = false;
                }
                if (ov.MaxAcceleration > 0)
                {
                    entry.MaxAcceleration = entry.ToNative(ov.MaxAcceleration);
                    entry.AccelerationFromMachine = false;
                }
                if (ov.MaxJerk > 0)
                {
                    entry.MaxJerk = entry.ToNative(ov.MaxJerk);
                    entry.JerkFromMachine = false;
                }
            }

            return entry;
        }
    }
}
