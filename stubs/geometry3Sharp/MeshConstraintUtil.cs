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

		/// <summary>Keeps the open boundary: in this stand-in its edges and vertices are fixed like FixAllBoundaryEdges (no boundary splits); setID is not used.</summary>
		public static void FixAllBoundaryEdges_AllowSplit(MeshConstraints cons, DMesh3 mesh, int setID)
		{
			FixAllBoundaryEdges(cons, mesh);
		}

		public static void FixAllBoundaryEdges(MeshRefinerBase refiner)
		{
			FixAllBoundaryEdges(refiner.EnsureConstraints(), refiner.Mesh);
		}
	}
}
