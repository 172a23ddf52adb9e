/*
 * States of a solver run: running, cancelled, completed or error.
 */
namespace MiteVex.LaserTools.CAM.Simulation
{
	public enum SolverState
	{
		Running,
		Cancelled,
		Completed,
		Error
	}
}
