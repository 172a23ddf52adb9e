/*
 * Stop conditions: apart from EndOfProgram (0), each value is a distinct power of two.
 */
namespace MiteVex.LaserTools.CAM.Simulation
{
	public enum StopCondition
	{
		EndOfProgram = 0,
		EndOfBlock = 1,
		CollisionDetected = 2,
		BreakpointHit = 4
	}
}
