/*
 * Carries a warning that a joint's angle changes sharply along a move, keeping the joint, the
 * angle jump in degrees and its rate per millimetre of path. The warning points to the middle of
 * its move, at progress 0.5.
 */
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.MachineControl;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Settings;
using System.ComponentModel.Design.Serialization;

namespace MiteVex.LaserTools.CAM.Errors
{
	public class AxisFlipWarning : CAMError
	{
		public Joint Joint { get; }
		public double AngleDiffDeg{ get; }
		public double AngleChangeRateDegPerMM { get; }

		public string JointName => Joint.Name;
		public JointConfiguration JointConfig { get; set; }
		public bool Rapid => Move.Rapid;

		public AxisFlipWarning(Joint joint, double diff, double rate, ACAMMove mb) : base(ErrorTypes.Warning, "", string.Empty, mb, 0.5)
		{
			Message = $"Axis flip: {joint.Name}, diff {diff:F2}°, rate {rate:F2}°/mm";
			Joint = joint;
			AngleDiffDeg = diff;
			AngleChangeRateDegPerMM = rate;
		}
	}
}
