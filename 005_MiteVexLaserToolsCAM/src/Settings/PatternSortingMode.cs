/*
 * Pattern sorting options: Complete, or ByLayer, one layer at a time.
 */
namespace MiteVex.LaserTools.CAM.Settings
{
	public enum PatternSortingMode
	{
		Complete,
		ByLayer
	}
}
