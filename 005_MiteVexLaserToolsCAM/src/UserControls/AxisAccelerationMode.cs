/*
 * Axis acceleration mode, either default or linear.
 */
namespace MiteVex.LaserTools.CAM.UserControls
{
	public enum AxisAccelerationMode
	{
		Default,
		Linear
	}
}
