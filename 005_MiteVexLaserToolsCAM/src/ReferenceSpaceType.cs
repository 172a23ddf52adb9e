/*
 * Reference spaces: global space, tool space or WCS; GlobalSpace is the default.
 */
namespace MiteVex.LaserTools.CAM
{
	public enum ReferenceSpaceType
	{
		GlobalSpace,
		ToolSpace,
		WCS
	}
}
