/*
 * The side radius compensation applies on: none, left or right.
 */
namespace MiteVex.LaserTools.CAM.Operations
{
	public enum RadiusCompensationSide
	{
		None,
		Left,
		Right
	}
}
