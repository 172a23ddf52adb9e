namespace MiteVex.LaserTools.CAM
{
	/// <summary>
	/// Geometry that can be marked for a rebuild.
	/// </summary>
	internal interface IDirtyableGeometry
	{
		/// <summary>
		/// Indicates that the geometry has to be rebuilt
		/// </summary>
		bool GeometryIsDirty { get; set; }
	}
}
