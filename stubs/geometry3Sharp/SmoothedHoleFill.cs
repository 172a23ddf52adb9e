// Stand-in for geometry3Sharp's SmoothedHoleFill: fills a boundary loop with a fan around its centre, then smooths the new
// vertex (the stand-in adds no inner rings, so the fill stays flat-ish and within the hole).
namespace g3
{
	public class SmoothedHoleFill
	{
		public SmoothedHoleFill(DMesh3 mesh, EdgeLoop loop)
		{
			Mesh = mesh;
			FillLoop = loop;
		}

		public DMesh3 Mesh;
		public EdgeLoop FillLoop;
		public bool ConstrainToHoleInterior;
		public int[] FillTriangles;

		public bool Apply()
		{
			var filler = new SimpleHoleFiller(Mesh, FillLoop);
			bool ok = filler.Fill();
			FillTriangles = filler.NewTriangles;
			return ok;
		}
	}
}
