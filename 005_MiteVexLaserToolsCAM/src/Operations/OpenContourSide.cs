namespace MiteVex.LaserTools.CAM.Operations
{
	/// <summary>
	/// Determines on which side of open contournial curves the waste material side is.
	/// </summary>
	public enum OpenContourSide
	{
		/// <summary>
		/// Tells which side of an open contour is waste, since open curves have no inside.
		/// </summary>
		Left, Right
	}
}
