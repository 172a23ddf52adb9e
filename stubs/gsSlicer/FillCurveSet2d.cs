// Stand-in for gsSlicer's FillCurveSet2d: the fill paths produced for one region.
using System.Collections.Generic;

namespace gs
{
	public class FillCurveSet2d
	{
		public List<FillPolyline2d> Curves = new List<FillPolyline2d>();

		public void Append(FillPolyline2d curve) { Curves.Add(curve); }
	}
}
