using g3;
using gs;
using MiteVex.LaserTools.Core.Features;
using System;
using MiteVex.LaserTools.CAM.CAMElements;

namespace MiteVex.LaserTools.CAM.Toolpath
{
	/// <summary>
	/// Defines how curves sharing a common reference coordinate are sorted.
	/// </summary>
    [Flags]
	public enum CurveSortingMode
	{
		/// <summary>
		/// Sorted according to constructed curve list order.
		/// </summary>
		None = 0,

        /// <summary>
        /// Sorted to start from the curve with the highest minimal distance
        /// or beginning at specified curve.
        /// </summary>
        FromStartCurve = 1,

        /// <summary>
        /// Sorted to end at the curve with the highest minimal distance
        /// or beginning at specified curve.
        /// </summary>
        ToStartCurve
	}
}
