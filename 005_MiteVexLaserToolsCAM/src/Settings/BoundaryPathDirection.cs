/*
 * Boundary path direction: one-way, two-way, or alternating from the boundary.
 */
namespace MiteVex.LaserTools.CAM.Settings
{
	public enum BoundaryPathDirection
	{
		OneWay,
		TwoWay,
		AlternateFromBoundaryOneWay,
		AlternateFromBoundaryTwoWay
	}
}
