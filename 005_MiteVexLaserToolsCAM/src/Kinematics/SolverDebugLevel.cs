/*
 * Solver debug detail: off, per iteration, or per step.
 */
namespace MiteVex.LaserTools.CAM.Kinematics
{
	public enum SolverDebugLevel
	{
		Off,
		Iteration,
		Step
	}
}
