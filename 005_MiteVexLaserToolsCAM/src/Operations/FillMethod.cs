namespace MiteVex.LaserTools.CAM.Operations
{

	/// <summary>
	/// Determines the method for filling areas with toolpaths.
	/// </summary>
	public enum FillMethod
	{

		/// <summary>
		/// Fills geometry using evenly spaced parallel lines arranged unidirectionally.
		/// Each line is traversed in the same direction.
		/// </summary>
		OneDirectional,

		/// <summary>
		/// Fills geometry using evenly spaced parallel lines arranged bidirectionally.
		/// Each line is traversed alternately in opposite directions to minimize traveling distances.
		/// </summary>
		Bidirectional,

		/// <summary>
		/// Fills geometry using parallel lines arranged to be <b>optimized for minimal total lenght</b>.
		/// </summary>
		Optimized
	}
}
