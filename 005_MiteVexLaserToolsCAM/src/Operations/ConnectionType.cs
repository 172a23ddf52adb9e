/*
 * How two pieces are joined: a straight line or an arc.
 */
namespace MiteVex.LaserTools.CAM.Operations
{
	public enum ConnectionType
	{
		Straight, Arc
	}
}
