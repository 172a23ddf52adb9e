// Stand-in for gsSlicer's FillCurveSet2d: the fill paths produced for one region: open paths (Curves, and in the order
// they were added, FillCurvesInOrder) and closed loops (Loops).
using System.Collections.Generic;

namespace gs
{
	public class FillCurveSet2d
	{
		public List<FillPolyline2d> Curves = new List<FillPolyline2d>();
		public List<FillPolygon2d> Loops = new List<FillPolygon2d>();
		public List<FillCurve2d> FillCurvesInOrder = new List<FillCurve2d>();

		public void Append(FillPolyline2d curve) { Curves.Add(curve); FillCurvesInOrder.Add(curve); }

		public void Append(IEnumerable<FillCurve2d> curves)
		{
			foreach (FillCurve2d curve in curves)
			{
				if (curve is FillPolyline2d polyline)
					Curves.Add(polyline);
				FillCurvesInOrder.Add(curve);
			}
		}

		public void Append(FillPolygon2d loop, FillTypeFlags flags) { loop.TypeFlags = flags; Loops.Add(loop); }
	}
}
