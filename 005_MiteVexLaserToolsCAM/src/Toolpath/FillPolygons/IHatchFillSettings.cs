using gs;
using MiteVex.LaserTools.CAM.Settings;

namespace MiteVex.LaserTools.CAM.Toolpath.FillPolygons
{
	/// <summary>
	/// Holds essential settings parameter for Laser cutout fill polygons
	/// </summary>
	public interface IHatchFillSettings
	{

		/// <summary>
		/// Offsets the hatch area boundary towards center to center the fill hatch area.
		/// </summary>
		double HatchAreaBoundaryDistance { get; set; }

		/// <summary>
		/// Offset of hatch distance.
		/// </summary>
		double HatchOffset { get; set; }

		/// <summary>
		/// The hatch angle to negotiate a certain number of passes at the same angle with identical offset
		/// between each pass.
		/// This is usually the main angle direction to set to the hatch border normal which can be calculated but
		/// strongly effects shrinking behaviour.
		///This angle shall be the best fit angle of an exact to machine result.
		/// </summary>
		double HatchAngleDeg { get; set; }

		/// <summary>
		/// Fill method.
		/// </summary>
		MiteVex.Slicer.Data.FillMethod FillMethod { get; set; }

	}

}
