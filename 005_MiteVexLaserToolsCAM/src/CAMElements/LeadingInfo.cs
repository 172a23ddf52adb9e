namespace MiteVex.LaserTools.CAM.CAMElements
{
	/// <summary>
	/// This enumeration provides descriptive values for path reference frame normals,
	/// using either angles to reference surface normals or just the target normal.
	/// </summary>
	public enum LeadingInfo
	{
		/// <summary>
		/// Information about target surface normal is provided by angles relative to
		/// either the inflow or the outflow direction of the tool.
		/// </summary>
		Angles,

		/// <summary>
		/// Target surface normal is directly used to define reference frame orientation.
		/// </summary>
		Normal,

		/// <summary>
		/// Machine axis values at the start and end of the move are given directly.
		/// </summary>
		Configuration
	}
}
