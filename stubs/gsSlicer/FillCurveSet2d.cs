// Stand-in for gsSlicer's FillCurveSet2d: the fill paths produced for one region: open paths (Curves), closed loops (Loops),
// and both in the order they were added (FillCurvesInOrder).
using System.Collections.Generic;
using g3;

namespace gs
{
	public class FillCurveSet2d
	{
		public FillCurveSet2d() { }
		public FillCurveSet2d(string name) { Name = name; }

		/// <summary>What the set is for (e.g. "Inner contour offset"); names the paths built from it.</summary>
		public string Name { get; set; }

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

		public void Append(FillCurve2d curve) { Append(new[] { curve }); }

		/// <summary>Reverses the order of the curves and the direction of each.</summary>
		public void ReverseAll()
		{
			FillCurvesInOrder.Reverse();
			Curves.Reverse();
			foreach (FillCurve2d c in FillCurvesInOrder) c.Reverse();
			foreach (FillPolygon2d l in Loops) l.Reverse();
		}

		public void Append(FillPolygon2d loop, FillTypeFlags flags) { loop.TypeFlags = flags; Loops.Add(loop); FillCurvesInOrder.Add(loop); }

		/// <summary>An open path of the given kind.</summary>
		public void Append(PolyLine2d path, FillTypeFlags flags) { Append(new FillPolyline2d(path, flags)); }

		/// <summary>Open paths of the given kind, in order.</summary>
		public void Append(List<PolyLine2d> paths, FillTypeFlags flags) { foreach (var p in paths) Append(p, flags); }
	}
}
