/*
 * Contract yielding an ICurve geometry for a given model state.
 */
using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.CAD.Components
{
	public interface ICurveComponent
	{
		ICurve GetGeometry(ModelState state);
	}
}
