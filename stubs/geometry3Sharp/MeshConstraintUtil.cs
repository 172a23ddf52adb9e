// Stand-in for geometry3Sharp's MeshConstraintUtil: fixes the vertices of a mesh's open boundary.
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
			}
		}

		public static void FixAllBoundaryEdges(MeshRefinerBase refiner)
		{
			FixAllBoundaryEdges(refiner.EnsureConstraints(), refiner.Mesh);
		}
	}
}
