namespace MiteVex.LaserTools.CAM.Operations.Slicing
{
	/// <summary>
	/// The order in which a 3D surface-slicer operation's output paths are emitted.
	/// </summary>
	public enum SurfaceSlicerBuildOrder
	{
		/// <summary>Leave the compute / sort stages' build order untouched (legacy default).</summary>
		ByLayer,

		/// <summary>Sweep the per-slice wall contours of each strip before advancing to the next strip.</summary>
		ByPath
	}
}
