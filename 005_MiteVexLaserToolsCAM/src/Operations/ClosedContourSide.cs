/*
 * Which side of a closed contour: inside, outside, or automatic.
 */
namespace MiteVex.LaserTools.CAM.Operations
{
	public enum ClosedContourSide
	{
		Inside, Outside, Automatic
	}
}
