namespace MiteVex.LaserTools.CAM.Toolpath
{
    /// <summary>
    /// Defines how start curves can be included in the sorted set of toolpath curves.
    /// This is useful to e.g. start a contour on a concave corner region rather than a convex corner
    /// as is currently the default setting. Strating on a concave region results in a better guided trajectory
    /// through corners which reduces the influence of vibrations to results on cut.
    /// </summary>
    public enum StartCurveInclusionMode
    {
        NotIncluded,
        First,
        Last,
		/// <summary>The start curve is machined only as a boundary pass, not as a cladding pass.</summary>
		AsBoundaryOnly = 3,
		InBetween = 4,

		// The names the callers use for "not included".
		None = NotIncluded,
		Skip = NotIncluded
    }
}
