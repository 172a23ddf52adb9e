namespace MiteVex.LaserTools.CAM.Geometry
{
	/// <summary>
	/// Axis the spine is sorted along and the span parameter measured from.
	/// </summary>
	public enum SpineAlongDirection
	{
		/// <summary>
		/// Auto leaves the axis choice open; U and V fix it explicitly.
		/// </summary>
		Auto,
		U,
		V
	}
}
