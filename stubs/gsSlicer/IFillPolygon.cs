// Stand-in for gsSlicer's IFillPolygon: a fill of one region that computes its fill paths.
namespace gs
{
	public interface IFillPolygon
	{
		bool Compute();
	}
}
