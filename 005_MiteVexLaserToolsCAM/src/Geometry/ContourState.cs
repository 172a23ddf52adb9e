namespace MiteVex.LaserTools.CAM.Geometry
{
	/// <summary>
	/// Progress of contour building while edges are chained.
	/// </summary>
	public enum ContourState
	{
		/// <summary>
		/// Intermediate closed contour state
		/// </summary>
		Partial,

		/// <summary>
		/// Contour is closed
		/// </summary>
		Complete,

		/// <summary>
		/// Contour start and endpoint lie on same point
		/// </summary>
		Overlap
	}
}
