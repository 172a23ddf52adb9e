namespace MiteVex.LaserTools.CAM.Operations.Slicing
{
	/// <summary>
	/// How a 3D surface-slicer orients the tilted normal relative to the
	/// travel along the strip.
	/// </summary>
	public enum SurfaceSlicerTiltOrientation
	{
		/// <summary>
		/// Use the tilted normal verbatim.
		/// </summary>
		Keep,

		/// <summary>
		/// Flip the tilted normal's tilt every other layer
		/// so consecutive blocks lag and lead each other.
		/// </summary>
		Alternate
	}
}
