/*
 * Three overlap placements, shown by their Description texts: move start point, move endpoint,
 * symmetrical.
 */
namespace MiteVex.LaserTools.CAM.Geometry
{
	public enum OverlapMethod
	{
		[System.ComponentModel.Description("Move start point")]
		OverlapStart,
		[System.ComponentModel.Description("Move endpoint")]
		OverlapEnd,	
		[System.ComponentModel.Description("Symmetrical")]
		Symmetrical

	}
}
