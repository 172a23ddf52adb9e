using System.ComponentModel.DataAnnotations;

namespace MiteVex.LaserTools.CAM.Operations
{

	/// <summary>
	/// Determines the type of contour and fill generated.
	/// </summary>
	public enum FillType
	{

		/// <summary>
		/// Generates a contour line, and one or more additional contour build lines
		/// or zig-zag fill lines following the contour line.
		/// Some contour build lines may be moved to the opposite sides of the design geometry,
		/// and only fill lines are created on one siede of the design geometry.
		/// </summary>
		ContourFill,

		/// <summary>
		/// Fills the design using zig-zag lines modified at the start and end contours to
		/// both follow the contour and maintain distance,
		/// then finalizes the paths with a contour line on cut.
		/// This avoids drags at the start or end of the complete toolpath.
		/// </summary>
		FillContour,

		/// <summary>
		/// Generates only contour lines, and no fill lines.
		/// </summary>
		ContourOnly,

		/// <summary>
		/// Generates only fill lines without contour lines.
		/// </summary>
		FillOnly,

		/// <summary>
		/// Generates body layering paths where each layer of the wall is cut in sequence,
		/// and each layer follows the shape of the input geometry but with increasing offset.
		/// </summary>
		WallBuild

	}

}
