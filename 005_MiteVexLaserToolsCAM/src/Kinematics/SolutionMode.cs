/*
 * Four solve targets, from position alone to normal only.
 */
namespace MiteVex.LaserTools.CAM.Kinematics
{
	public enum SolutionMode
	{
		Position,
		PositionAndNormal,
		PositionNormalAndTangent,
		NormalOnly
	}
}
