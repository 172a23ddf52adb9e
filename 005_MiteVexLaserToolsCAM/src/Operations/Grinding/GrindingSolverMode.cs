namespace MiteVex.LaserTools.CAM.Operations.Grinding
{
	/// <summary>
	/// Numerical strategy used to derive the grinding evaluation centre
	/// from a profile contour stored on the operation.
	/// </summary>
	public enum GrindingSolverMode
	{
		/// <summary>
		/// Fixes one boundary point and solves later points greedily along the
		/// contour. Useful as a lightweight fallback or for simple cases.
		/// </summary>
		Planar2DGreedy,

		/// <summary>
		/// Constructs the full quasi-equidistant 2D grinding envelope and searches
		/// one global phase assignment minimizing tangential sag.
		/// </summary>
		Planar2DEnvelope
	}
}
