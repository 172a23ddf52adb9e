/*
 * Stores flip limits for rotary axes, keyed by joint name. One default limit is used to seed every
 * hinge joint of a machine.
 */
using MiteVex.LaserTools.Core.Settings;
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.CAM.Kinematics;

namespace MiteVex.LaserTools.CAM
{
    public class AxisFlipLimitSettings
    {
        /// <summary>
        /// The map is cleared first, so a null machine leaves it empty. Otherwise it is replaced by
        /// a new dictionary holding each hinge joint at the current RotaryAxisFlipLimit.
        /// </summary>
        public void InitialiseFromMachine(Machine mch)
        {
            AxesFlipLimits.Clear();
            if (mch is null)
            {
                return;
            }
            AxesFlipLimits = mch.KinematicModel.Joints.Where(j => j.Type == JointType.Hinge).ToDictionary(j => j.Name, j => RotaryAxisFlipLimit);
        }

        public void AddOrSet (Joint j, double val)
        {
            // A joint with a null name is stored under the empty-string key.
            AxesFlipLimits[j.Name ?? ""] = val;
        }

        public double RotaryAxisFlipLimit { get; set; } = 25.0;
        public Dictionary<string, double> AxesFlipLimits { get; set; } = new Dictionary<string, double>();
    }
}
