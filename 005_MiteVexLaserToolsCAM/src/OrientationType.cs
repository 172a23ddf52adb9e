/*
 * Orientation sources: a global axis, or a contour or face normal, tangent or bitangent.
 */
namespace MiteVex.LaserTools.CAM
{
	public enum OrientationType
	{
		GlobalX,
		GlobalY,
		GlobalZ,
		ContourNormal,
		ContourTangent,
		ContourBitangent,
		FaceNormal,
		FaceTangent,
		FaceBitangent
	}
}
