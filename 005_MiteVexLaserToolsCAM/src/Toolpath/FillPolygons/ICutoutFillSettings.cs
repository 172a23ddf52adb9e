using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Settings;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using MiteVex.LaserTools.CAM.CAMElements;

namespace MiteVex.LaserTools.CAM.Toolpath.FillPolygons
{
	/// <summary>
	/// A wrapper for configuration parameters used as arguments to instantiate new
	/// <see cref="gs.CurvesOutlineFillPolygon"/> objects with the desired attributes.
	/// </summary>
	public interface ICutoutFillSettings
	{

		/// <summary>
		/// Flips the machining side in ContourFill fill mode.
		/// </summary>
		bool FlipMachiningSide { get; set; }

		/// <summary>
		/// The angle of hatch.
		/// </summary>
		double HatchAngleDeg { get; set; }

		/// <summary>
		/// Increment of adaptive hatch
		/// </summary>
		double HatchAngleIncrement { get; set; }

		/// <summary>
		/// Number of outer build contours in <see cref="gs.FillPolygonSidePathMode.BuildAndCutWholeOuter"/> mode.
		/// </summary>
		int OuterBuildContourOffsets { get; set; }

		/// <summary>
		/// Modification factor of num outer build contours by surface normal angles.
		/// </summary>
		double OuterContourCorrection { get; set; }

		/// <summary>
		/// Number of hole build contour offsets in <see cref="gs.FillPolygonSidePathMode.BuildAndCutWholeOuter"/> mode.
		/// </summary>
		int HoleBuildContourOffsets { get; set; }

		/// <summary>
		/// Modification factor of num holes build contours by surface normal angles.
		/// </summary>
		double HoleContourCorrection { get; set; }

		/// <summary>
		/// Outer contour offset value.
		/// It can be replaced by <see cref="LaserMaterial.AverageK1"/> usage in parent <see cref="ATechnologyPassDependentOperation"/>.
		/// </summary>
		double OuterContourOffset { get; set; }

		/// <summary>
		/// Inner contour offset value.
		/// It can be replaced by <see cref="LaserMaterial.AverageK1"/> usage in parent <see cref="ATechnologyPassDependentOperation"/>.
		/// </summary>
		double HoleContourOffset { get; set; }

		/// <summary>
		/// Offset of hatch distance.
		/// It can be replaced by <see cref="LaserMaterial.AverageK2"/> usage in parent <see cref="ATechnologyPassDependentOperation"/>.
		/// </summary>
		double HatchOffset { get; set; }

		/// <summary>
		/// Cut either from outside to inside or oppositely.
		/// </summary>
		bool InsideOut { get; set; }

		/// <summary>
		/// Number of contour offsets to generate.
		/// </summary>
		int ContourOffsets { get; set; }
		/// <summary>
		/// AdvancingAngle and SideAngle are tilt angles that adjust the build contour counts
		/// through the correction factors.
		/// </summary>
		double AdvancingAngle { get; set; }
		double SideAngle { get; set; }
		/// <summary>
		/// Allowed deviation when contours are approximated.
		/// </summary>
		double ContourTolerance { get; set; }
		double ToolRadius { get; set; }
		/// <summary>
		/// Whether infill lines are added inside the contours.
		/// </summary>
		bool AddInfill { get; set; }
		/// <summary>
		/// Controls the order in which the generated toolpaths are emitted.
		/// </summary>
		ToolpathOrderSettings ToolpathOrderSettings	{ get; set; }
	}

}
