/*
 * Technology table kinds: Cut, Weld, LMD, or All of them.
 */
namespace MiteVex.LaserTools.CAM.Settings
{
	public enum TechnologyTableType
	{
		Cut,
		Weld,
		LMD,
		All
	}
}
