/*
 * Marks a leader as either a lead-in or a lead-out.
 */
namespace MiteVex.LaserTools.CAM.Settings
{
	public enum LeaderType
	{
		LeadIn,
		LeadOut
	}
}
