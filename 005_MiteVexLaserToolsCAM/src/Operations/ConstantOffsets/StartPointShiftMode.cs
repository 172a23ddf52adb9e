namespace MiteVex.LaserTools.CAM.Operations.ConstantOffsets
{
	/// <summary>
	/// An edge or link connecting certain points on path curves
	/// can create problems with high angles causing more collissions.
	/// An edge can be moved in a linear between the two linking points
	/// or in a percentage factor between the two linking points (this allows edge shifting outside of contours.)
	/// </summary>
	public enum StartPointShiftMode
	{
		/// <summary>
		/// Percentage can place the edge beyond the two linking points; Linear keeps it between
		/// them.
		/// </summary>
		Linear, Percentage
	}
}
