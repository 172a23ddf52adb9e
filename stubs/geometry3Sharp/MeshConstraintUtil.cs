// Stand-in for geometry3Sharp's MeshConstraintUtil: helpers that fix parts of a mesh for a refiner.
namespace g3
{
	public static class MeshConstraintUtil
	{
		/// <summary>Fixes every boundary edge and its vertices.</summary>
		public static void FixAllBoundaryEdges(MeshConstraints cons, DMesh3 mesh)
		{
			foreach (int eid in mesh.BoundaryEdgeIndices())
			{
				cons.FixedEdges.Add(eid);
				var e = mesh.GetEdge(eid);
				cons.FixedVertices.Add(e.a);
				cons.FixedVertices.Add(e.b);
			}
		}

		/// <summary>Fixes the boundary of the remesher's mesh, making the remesher a constraint set if it has none.</summary>
		public static void FixAllBoundaryEdges(Remesher r)
		{
			if (r.Constraints == null)
				r.SetExternalConstraints(new MeshConstraints());
			FixAllBoundaryEdges(r.Constraints, r.Mesh);
		}
	}
}
