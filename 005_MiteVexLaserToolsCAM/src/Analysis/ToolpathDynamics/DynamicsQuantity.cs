/*
 * Quantities for toolpath dynamics: path speed, velocity, acceleration and jerk; PathSpeed is the
 * zero default.
 */
namespace MiteVex.LaserTools.CAM.Analysis.ToolpathDynamics
{
	public enum DynamicsQuantity
	{
		PathSpeed,
		Velocity,
		Acceleration,
		Jerk
	}
}
