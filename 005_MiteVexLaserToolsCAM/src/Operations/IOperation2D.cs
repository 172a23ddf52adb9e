using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Settings;

namespace MiteVex.LaserTools.CAM.Operations
{
	/// <summary>
	/// Interface for 2D operations that initially operate on
	/// plane geometry with an optional offset to the reference
	/// object for compensation and later project it to the reference object 
	/// surface with the tool direction normal to the surface.
	/// </summary>
	public interface IOperation2D
	{
		/// <summary>
		/// ContourTolerance bounds the deviation allowed when the planar geometry is projected onto
		/// the surface.
		/// </summary>
		Project				Project			{ get; }
		double				ContourTolerance{ get; } 

	}
}
