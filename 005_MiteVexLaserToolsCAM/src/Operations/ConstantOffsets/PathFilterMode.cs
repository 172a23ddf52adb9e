namespace MiteVex.LaserTools.CAM.Operations.ConstantOffsets
{
	/// <summary>
	/// Filters used intially to create more uniform offset
	/// edges which leads to better compensation behaviours.
	/// </summary>
	public enum PathFilterMode
	{
		/// <summary>
		/// None leaves the offset edges unfiltered.
		/// </summary>
		None,
		Simplify,
		Smooth
	}
}
