// Stand-in for gsSlicer's FillPolygon2d: a closed fill path (a loop around a region or hole) with what it is for.
using g3;

namespace gs
{
	public class FillPolygon2d : Polygon2d
	{
		public FillPolygon2d(Polygon2d polygon) : base(polygon) { }

		public FillTypeFlags TypeFlags { get; set; }
	}
}
