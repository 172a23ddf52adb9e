/*
 * Lead-in and lead-out shapes: none, or linear and arc variants.
 */
namespace MiteVex.LaserTools.CAM.Settings
{
	public enum LeadInOutMode
	{
		None,
		LinearOrthogonal,
		ArbitraryArc,
		QuarterCircleArc,
		HalfCircleArc,
		LinearTangential,
		LinearArbitraryAngle
	}
}
