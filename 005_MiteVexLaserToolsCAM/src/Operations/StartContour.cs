namespace MiteVex.LaserTools.CAM.Operations
{
	/// <summary>
	/// Determines the inside to outside order of the generated inner contours.
	/// </summary>
	public enum StartContour
	{
		/// <summary>
		/// Order in which generated inner contours are cut, from the inner, middle or outer one.
		/// </summary>
		Inner, Middle, Outer
	}
}
