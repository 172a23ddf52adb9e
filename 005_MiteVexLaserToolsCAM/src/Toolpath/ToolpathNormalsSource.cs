

namespace MiteVex.LaserTools.CAM.Toolpath
{
	/// <summary>
	/// The source of 2.5D geometry normals.
	/// If analytically then the normals are queried from the geometry structure like spline curve geometry
	/// with a native normal evaluator. If from a mesh then a normal field has been computed to interpolate normals for all points
	/// composed from a mesh (e.g. toolpath movement points).
	/// </summary>
	public enum ToolpathNormalsSource
	{
		/// <summary>
		/// Analytic queries normals from the curve geometry; Mesh interpolates them from a computed
		/// normal field.
		/// </summary>
		Analytic, Mesh
	}

}
