/*
 * Radial distribution is either off or done in serial or alternating steps.
 */
namespace MiteVex.LaserTools.CAM.Settings
{
	public enum RadialDistributionPattern
	{
		Off,
		SerialSteps,
		AlternatingSteps
	}
}
