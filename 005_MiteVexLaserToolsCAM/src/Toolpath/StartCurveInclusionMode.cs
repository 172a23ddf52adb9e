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
        /// <summary>
        /// InBetween is 4, not 3, so no member holds the value 3.
        /// </summary>
        NotIncluded,
        First,
        Last,
		InBetween = 4,

		// The names the callers use for "not included".
		None = NotIncluded,
		Skip = NotIncluded
    }
}
