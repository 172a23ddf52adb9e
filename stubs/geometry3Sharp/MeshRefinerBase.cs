// Stand-in for geometry3Sharp's MeshRefinerBase: what the mesh refiners share: the mesh, its constraints, and a surface new positions are projected onto.
namespace g3
{
	public abstract class MeshRefinerBase
	{
		public enum TargetProjectionMode
		{
			NoProjection,
			AfterRefinement,
			Inline,
		}

		protected MeshRefinerBase(DMesh3 mesh)
		{
			Mesh = mesh;
		}

		public DMesh3 Mesh { get; protected set; }

		public MeshConstraints Constraints { get; private set; }

		public MeshProjectionTarget ProjTarget { get; private set; }

		public TargetProjectionMode ProjectionMode { get; set; } = TargetProjectionMode.AfterRefinement;

		public bool PreventNormalFlips { get; set; }

		public void SetExternalConstraints(MeshConstraints cons) { Constraints = cons; }

		public void SetProjectionTarget(MeshProjectionTarget target) { ProjTarget = target; }

		// Fixed vertices of the current mesh (by position, since refining renumbers vertices).
		internal System.Collections.Generic.HashSet<Vector3d> FixedPositions()
		{
			var result = new System.Collections.Generic.HashSet<Vector3d>();
			if (Constraints != null)
				foreach (int vid in Constraints.FixedVertices)
					if (Mesh.IsVertex(vid)) result.Add(Mesh.GetVertex(vid));
			return result;
		}

		// Puts the refined mesh in place; its fixed vertices are found again by position.
		internal void Replace(DMesh3 refined, System.Collections.Generic.HashSet<Vector3d> fixedPositions)
		{
			Mesh = refined;
			if (Constraints == null) return;
			Constraints.FixedVertices.Clear();
			Constraints.FixedEdges.Clear();
			foreach (int vid in refined.VertexIndices())
				if (fixedPositions.Contains(refined.GetVertex(vid))) Constraints.FixedVertices.Add(vid);
			foreach (int eid in refined.EdgeIndices())
			{
				var e = refined.GetEdge(eid);
				if (Constraints.FixedVertices.Contains(e.a) && Constraints.FixedVertices.Contains(e.b)) Constraints.FixedEdges.Add(eid);
			}
		}

		internal Vector3d ProjectIfInline(Vector3d p)
		{
			return ProjTarget != null && ProjectionMode == TargetProjectionMode.Inline ? ProjTarget.Project(p) : p;
		}

		internal void ProjectAfterRefinement()
		{
			if (ProjTarget == null || ProjectionMode != TargetProjectionMode.AfterRefinement) return;
			var fixedVerts = Constraints?.FixedVertices;
			foreach (int vid in new System.Collections.Generic.List<int>(Mesh.VertexIndices()))
				if (fixedVerts == null || !fixedVerts.Contains(vid)) Mesh.SetVertex(vid, ProjTarget.Project(Mesh.GetVertex(vid)));
		}
	}
}
