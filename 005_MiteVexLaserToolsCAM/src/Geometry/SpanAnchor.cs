namespace MiteVex.LaserTools.CAM.Geometry
{
	/// <summary>
	/// Auto defers the choice to curve shape; the other members fix the anchor explicitly.
	/// </summary>
	public enum SpanAnchor
	{
		/// <summary>
		/// Chosen by curve shape (closed→BothEnds, monotone analytic→Low, polyline-only→High).
		/// </summary>
		Auto,
		Low,
		High,
		BothEnds
	}
}
