// Stand-in for gsSlicer's FillPolyline2d: one open fill path of a raster fill.
using System.Collections.Generic;
using g3;

namespace gs
{
	public class FillPolyline2d : PolyLine2d
	{
		public FillPolyline2d() { }
		public FillPolyline2d(IEnumerable<Vector2d> points) : base(points) { }
	}
}
