namespace MiteVex.LaserTools.CAM.Operations.Slicing
{
	/// <summary>
	/// Ordering of the per-strip offset drag entries a 3D surface-slicer emits.
	/// </summary>
	public enum SurfaceSlicerOffsetOrder
	{
		/// <summary>
		/// Base-curve drag first, then the progressively distant offset passes.
		/// </summary>
		BaseCurveFirst,

		/// <summary>Outermost offset pass first, base-curve drag last – the legacy ordering.</summary>
		OutermostFirst
	}
}
