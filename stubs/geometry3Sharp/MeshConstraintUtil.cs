// Stand-in for geometry3Sharp's MeshConstraintUtil: fixes a mesh's open boundary (its edges and their vertices).
namespace g3
{
	public static class MeshConstraintUtil
	{
		public static void FixAllBoundaryEdges(MeshConstraints cons, DMesh3 mesh)
		{
			foreach (int eid in mesh.BoundaryEdgeIndices())
			{
				Index2i ev = mesh.GetEdgeV(eid);
				cons.FixVertex(ev.a);
				cons.FixVertex(ev.b);
				cons.FixedEdges.Add(eid);
			}
		}

		public static void FixAllBoundaryEdges(MeshRefinerBase refiner)
		{
			FixAllBoundaryEdges(refiner.EnsureConstraints(), refiner.Mesh);
		}
	}
}
