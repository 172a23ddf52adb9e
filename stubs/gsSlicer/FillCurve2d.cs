// Stand-in for gsSlicer's FillCurve2d: an open fill path with what it is for.
using System.Collections.Generic;
using g3;

namespace gs
{
	public class FillCurve2d : PolyLine2d
	{
		public FillCurve2d() { }
		public FillCurve2d(IEnumerable<Vector2d> points) : base(points) { }

		public FillTypeFlags TypeFlags { get; set; }

		/// <summary>The curve as a plain vertex chain.</summary>
		public virtual PolyLine2d ToPolyLine() { return new PolyLine2d(Vertices); }
	}
}
