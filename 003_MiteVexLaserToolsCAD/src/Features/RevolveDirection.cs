namespace MiteVex.LaserTools.CAD.Features
{
	/// <summary>
	/// Direction of rotation about the revolve axis.
	/// </summary>
	public enum RevolveDirection
	{
        Positive,  // counter clockwise
		Negative,  // clockwise
		Symmetric, // both directions
	}
}
