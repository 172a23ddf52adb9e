// Stand-in for geometry3Sharp's Polygon2DCurve: a closed 2D polygon seen as a curve (the source a PlanarComplex loop was added as).
namespace g3
{
	public class Polygon2DCurve
	{
		public Polygon2d Polygon;

		public bool IsClosed => true;
		public double ArcLength => Polygon.Perimeter;
	}
}
