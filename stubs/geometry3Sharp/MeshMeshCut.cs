// Stand-in for geometry3Sharp's MeshMeshCut: cuts a target mesh along its intersection with a cut mesh (target edges crossing the
// cut surface are split at the crossing points, so the intersection curves become target edges), removes the target part inside the
// cut mesh and snaps the cut rim onto the cut surface.
using System;
using System.Linq;

namespace g3
{
	public class MeshMeshCut
	{
		public DMesh3 Target;
		public DMesh3 CutMesh;

		DMeshAABBTree3 cutSpatial;

		/// <summary>Splits every target edge crossing the cut mesh at the crossing (a few rounds, for edges crossed more than once).</summary>
		public void Compute()
		{
			cutSpatial = new DMeshAABBTree3(CutMesh, true);
			SplitCrossingEdges(Target, CutMesh, cutSpatial);
		}

		// Splits the mesh's edges where they cross the cut surface, so the crossing curves become mesh edges.
		internal static void SplitCrossingEdges(DMesh3 mesh, DMesh3 cut, DMeshAABBTree3 cutSpatial)
		{
			double tol = Math.Max(mesh.CachedBounds.DiagonalLength, cut.CachedBounds.DiagonalLength) * 1e-9;
			for (int round = 0; round < 4; round++)
			{
				bool split = false;
				foreach (int eid in mesh.EdgeIndices().ToList())
				{
					if (!mesh.IsEdge(eid))
						continue;
					Index2i ev = mesh.GetEdgeV(eid);
					Vector3d a = mesh.GetVertex(ev.a), b = mesh.GetVertex(ev.b);
					double len = a.Distance(b);
					if (len <= tol)
						continue;
					var ray = new Ray3d(a, (b - a) / len);
					int hitTri = cutSpatial.FindNearestHitTriangle(ray, len);
					if (hitTri < 0)
						continue;
					var hit = MeshQueries.TriangleIntersection(cut, hitTri, ray);
					if (!hit.Result)
						continue;
					double t = hit.RayParameter;
					// A crossing at an end is on a vertex already.
					if (t <= tol * 10 || t >= len - tol * 10)
						continue;
					if (mesh.SplitEdge(eid, out DMesh3.EdgeSplitInfo info, t / len) == MeshResult.Ok)
						split = true;
				}
				if (!split)
					break;
			}
		}

		/// <summary>Removes the target triangles lying inside the cut mesh (winding number of their centre at least one half).</summary>
		public void RemoveContained()
		{
			if (cutSpatial == null)
				cutSpatial = new DMeshAABBTree3(CutMesh, true);
			foreach (int tid in Target.TriangleIndices().ToList())
			{
				Index3i t = Target.GetTriangle(tid);
				Vector3d centre = (Target.GetVertex(t.a) + Target.GetVertex(t.b) + Target.GetVertex(t.c)) / 3;
				if (cutSpatial.WindingNumber(centre) >= 0.5)
					Target.RemoveTriangle(tid, true, false);
			}
		}

		/// <summary>
		/// Moves the target's open rim vertices lying within tol of the cut surface onto it, so the target meets the cut mesh along the
		/// intersection (may be run again with a larger tolerance where gaps are left).
		/// </summary>
		public void AppendSegments(double tol)
		{
			if (cutSpatial == null)
				cutSpatial = new DMeshAABBTree3(CutMesh, true);
			foreach (int vid in Target.VertexIndices().ToList())
			{
				if (!Target.IsBoundaryVertex(vid))
					continue;
				Vector3d p = Target.GetVertex(vid);
				int tid = cutSpatial.FindNearestTriangle(p, tol);
				if (tid < 0)
					continue;
				Vector3d q = cutSpatial.NearestPointOnTriangle(tid, p);
				if (p.Distance(q) <= tol)
					Target.SetVertex(vid, q);
			}
		}
	}
}
