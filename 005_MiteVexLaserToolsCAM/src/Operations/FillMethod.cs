namespace MiteVex.LaserTools.CAM.Operations
{

	/// <summary>
	/// Determines the method for filling areas with toolpaths.
	/// </summary>
	public enum FillMethod
	{

		/// <summary>
		/// Fills geometry using evenly spaced parallel lines arranged unidirectionally.
		/// Each line is traversed in the same direction.
		/// </summary>
		OneDirectional,

		/// <summary>
		/// Fills geometry using evenly spaced parallel lines arranged bidirectionally.
		/// Each line is traversed alternately in opposite directions to minimize traveling distances.
		/// </summary>
		Bidirectional,

		/// <summary>
		/// Fills geometry using parallel lines arranged to be <b>optimized for minimal total lenght</b>.
		/// </summary>
		Optimized,

		/// <summary>
		/// Hatch fill strategy (slicing): parallel lines in the order they are generated.
		/// </summary>
		Parallel,

		/// <summary>
		/// Hatch fill strategy (slicing): parallel lines in reverse order and direction.
		/// </summary>
		ParallelReverse,

		/// <summary>
		/// Hatch fill strategy (slicing): parallel lines as generated (the small-span variant of Parallel).
		/// </summary>
		ParallelSmallSpan,

		/// <summary>
		/// Hatch fill strategy (slicing): the offset passes of a region merged into one spiral (order and direction: HatchFillStrategy).
		/// </summary>
		SpiralInner,

		/// <summary>
		/// Hatch fill strategy (slicing): the offset passes of a region merged into one spiral (order and direction: HatchFillStrategy).
		/// </summary>
		SpiralOuter,

		/// <summary>
		/// Hatch fill strategy (slicing): the offset passes of a region merged into one spiral (order and direction: HatchFillStrategy).
		/// </summary>
		SpiralReverseInner,

		/// <summary>
		/// Hatch fill strategy (slicing): the offset passes of a region merged into one spiral (order and direction: HatchFillStrategy).
		/// </summary>
		SpiralReverseOuter
	}
}
