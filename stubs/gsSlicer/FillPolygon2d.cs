// Stand-in for gsSlicer's FillPolygon2d: a closed fill path (a loop around a region or hole) with what it is for.
using g3;

namespace gs
{
	public class FillPolygon2d : FillCurve2d
	{
		/// <summary>The polygon's vertices, without a closing repeat of the first one.</summary>
		public FillPolygon2d(Polygon2d polygon) : base(polygon.Vertices) { }

		/// <summary>The closed vertex chain: the vertices and the first one again.</summary>
		public override PolyLine2d ToPolyLine()
		{
			var line = new PolyLine2d(Vertices);
			if (VertexCount > 0) line.AppendVertex(Vertices[0]);
			return line;
		}
	}
}
