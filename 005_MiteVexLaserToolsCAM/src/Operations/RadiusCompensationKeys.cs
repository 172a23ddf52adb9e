namespace MiteVex.LaserTools.CAM.Operations
{
	/// <summary>
	/// Stable contour-curve attribute keys used by explicit radius compensation.
	/// </summary>
	public static class RadiusCompensationKeys
	{
		/// <summary>
		/// These strings are stored on curves and in state, so renaming them breaks data written
		/// earlier.
		/// </summary>
		public const string StateVariable = "RadiusCompensation";
		public const string SideAttribute = "RadiusCompensationSide";
		public const string WasteSideAttribute = "WasteSide";
		public const string OffsetAttribute = "ContourOffset";
	}
}
