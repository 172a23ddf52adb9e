using g3;
using gs;

namespace MiteVex.LaserTools.CAM.Toolpath.FillPolygons
{
	/// <summary>
	/// Factory delegate which instantiates a new fill polygon of a certain type
	/// for a certain geometric polygon.
	/// </summary>
	/// <param name="polygon">The geometric polygon for which the new fill polygon is instantiated.</param>
	public delegate ICurvesFillPolygon FillPolygonFactory(GeneralPolygon2d polygon);

}
