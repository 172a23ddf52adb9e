using System.Linq;

namespace MiteVex.LaserTools.CAM.Operations.ConstantOffsets
{
	/// <summary>
	/// Controls whether the operation is driven by a contour extracted from the
	/// reference mesh plane (BrepContour) or by the raw split contour curves of the reference mesh.
	/// </summary>
	public enum GeometrySourceMode
	{
		/// <summary>
		/// Derives the geometry by slicing the reference mesh
		/// and building an exact Brep profile.
		/// </summary>
		BrepContour,

		/// <summary>
		/// Uses the stored <b>top / bottom</b> curve lists directly.
		/// </summary>
		MeshAndCurve,

		/// <summary>
		/// Uses the Brep-derived curves directly without mesh-derived curve extraction.
		/// </summary>
		BrepAndCurve
	}
}
