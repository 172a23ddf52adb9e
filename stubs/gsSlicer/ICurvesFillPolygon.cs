// Stand-in for gsSlicer's ICurvesFillPolygon: a fill of a region that computes and hands out its fill curves.
using System.Collections.Generic;

namespace gs
{
	public interface ICurvesFillPolygon : IFillPolygon
	{
		List<FillCurveSet2d> GetFillCurves();
	}
}
