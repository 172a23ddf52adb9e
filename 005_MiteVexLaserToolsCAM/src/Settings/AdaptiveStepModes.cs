/*
 * Adaptive step directions: fixed, radial from a joint, or along the normal.
 */
namespace MiteVex.LaserTools.CAM.Settings
{
	public enum AdaptiveStepModes
	{
		FixedDirection,
		RadialFromJoint,
		AlongNormal
	}
}
