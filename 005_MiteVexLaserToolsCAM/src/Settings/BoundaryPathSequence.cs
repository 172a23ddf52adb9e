/*
 * Boundary path order: outside first, inside first, or sequential.
 */
namespace MiteVex.LaserTools.CAM.Settings
{
	public enum BoundaryPathSequence
	{
		OutsideFirst,
		InsideFirst,
		Sequential
	}
}
