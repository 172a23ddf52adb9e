/*
 * Four fill corner styles: keep, round, chamfer or sharp.
 */
namespace MiteVex.LaserTools.CAM.Settings
{
	public enum FillCornerStyle
	{
		Keep,
		Round,
		Chamfer,
		Sharp
	}
}
