/*
 * Inner contour sorting is either deactivated or optimized.
 */
namespace MiteVex.LaserTools.CAM.Operations
{
	public enum InnerContourSorting
	{
		Deactivated, Optimized
	}
}
