// Stand-in for geometry3Sharp's MeshRefinerBase: what the reducer and remesher share: the mesh, its fixed vertices and edges, and a surface new positions are projected onto
// (inline as they are made, or all vertices after refining).
using System.Collections.Generic;

namespace g3
{
	public abstract class MeshRefinerBase
	{
		public enum TargetProjectionMode
		{
			NoProjection,
			AfterRefinement,
			Inline
		}

		protected MeshRefinerBase(DMesh3 mesh) { Mesh = mesh; }

		public DMesh3 Mesh { get; protected set; }

		public MeshConstraints Constraints { get; private set; }

		public MeshProjectionTarget ProjectionTarget { get; private set; }

		public TargetProjectionMode ProjectionMode { get; set; } = TargetProjectionMode.AfterRefinement;

		public void SetExternalConstraints(MeshConstraints constraints) { Constraints = constraints; }

		public void SetProjectionTarget(MeshProjectionTarget target) { ProjectionTarget = target; }

		internal MeshConstraints EnsureConstraints() => Constraints ?? (Constraints = new MeshConstraints());

		// Fixed vertices of the current mesh, by position (refining renumbers vertices).
		internal HashSet<Vector3d> FixedPositions()
		{
			var result = new HashSet<Vector3d>();
			if (Constraints != null)
				foreach (int vid in Constraints.FixedVertices)
					if (Mesh.IsVertex(vid)) result.Add(Mesh.GetVertex(vid));
			return result;
		}

		// Puts the refined mesh in place; its fixed vertices are found again by position, fixed edges are those between two of them.
		internal void Replace(DMesh3 refined, HashSet<Vector3d> fixedPositions)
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
			return ProjectionTarget != null && ProjectionMode == TargetProjectionMode.Inline ? ProjectionTarget.Project(p) : p;
		}

		internal void ProjectAfterRefinement()
		{
			if (ProjectionTarget == null || ProjectionMode != TargetProjectionMode.AfterRefinement) return;
			foreach (int vid in new List<int>(Mesh.VertexIndices()))
				if (Constraints == null || !Constraints.IsFixed(vid)) Mesh.SetVertex(vid, ProjectionTarget.Project(Mesh.GetVertex(vid)));
		}
	}
}
