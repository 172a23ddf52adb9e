// Stand-in for geometry3Sharp's Reducer: reduces a mesh to a triangle count by edge collapses, cheapest first by quadric error; fixed (constrained) vertices stay;
// with a projection target, new positions are projected onto it (inline) or all vertices afterwards.
namespace g3
{
	public class Reducer : MeshRefinerBase
	{
		public Reducer(DMesh3 m) : base(m)
		{
		}

		public virtual void ReduceToTriangleCount(int nCount)
		{
			var fixedPositions = FixedPositions();
			var collapser = new EdgeCollapser(Mesh, fixedPositions) { Project = ProjectIfInline };
			Replace(collapser.Run(nCount), fixedPositions);
			ProjectAfterRefinement();
		}
	}
}
