namespace MiteVex.LaserTools.CAM.Operations
{
	/// <summary>
	/// Stable CAM state keys used for smooth-bridging chains.
	/// </summary>
	public static class SmoothBridgingKeys
	{
		/// <summary>
		/// Persisted key; changing it stops earlier chains from being recognised as continuations.
		/// </summary>
		public const string ContinuesPreviousContourAttribute = "ContinuesPreviousContour";
	}
}
