// Stand-in for gsSlicer's FillPolyline2d: one open fill path (of a raster fill, a contour, ...).
using System.Collections.Generic;
using g3;

namespace gs
{
	public class FillPolyline2d : FillCurve2d
	{
		public FillPolyline2d() { }
		public FillPolyline2d(IEnumerable<Vector2d> points) : base(points) { }
		public FillPolyline2d(PolyLine2d polyline, FillTypeFlags flags) : base(polyline) { TypeFlags = flags; }
	}
}
