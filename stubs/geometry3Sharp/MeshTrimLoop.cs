// Stand-in for geometry3Sharp's MeshTrimLoop: trims a mesh along a loop lying on (or near) it: the loop is cut into the mesh (the
// mesh edges crossing a thin band standing on the loop along the surface normals are split there), then the part holding the seed
// triangle is kept and the rest removed.
using System;
using System.Collections.Generic;
using System.Linq;

namespace g3
{
	public class MeshTrimLoop
	{
		public MeshTrimLoop(DMesh3 mesh, DCurve3 trimline, int tSeedTID, DMeshAABBTree3 spatial = null)
		{
			Mesh = mesh;
			TrimLine = trimline;
			SeedTriangle = tSeedTID;
			Spatial = spatial;
		}

		public DMesh3 Mesh;
		public DCurve3 TrimLine;
		public int SeedTriangle;
		public DMeshAABBTree3 Spatial;

		/// <summary>Cuts the loop into the mesh and keeps the side of the seed triangle; false when the loop does not separate it from anything.</summary>
		public bool Trim()
		{
			if (!Mesh.IsTriangle(SeedTriangle) || TrimLine.VertexCount < 2)
				return false;
			var spatial = Spatial ?? new DMeshAABBTree3(Mesh, true);

			// The band: each loop point moved onto the mesh, raised and lowered along the surface normal there by a few mean edge lengths.
			double meanEdge = Mesh.EdgeIndices().Select(e => { var ev = Mesh.GetEdgeV(e); return Mesh.GetVertex(ev.a).Distance(Mesh.GetVertex(ev.b)); }).DefaultIfEmpty(1).Average();
			double h = 3 * meanEdge;
			var band = new DMesh3();
			int n = TrimLine.VertexCount;
			for (int i = 0; i < n; i++)
			{
				Vector3d p = TrimLine.GetVertex(i);
				int tid = spatial.FindNearestTriangle(p);
				Vector3d q = tid >= 0 ? spatial.NearestPointOnTriangle(tid, p) : p;
				Vector3d normal = tid >= 0 ? Mesh.GetTriNormal(tid) : Vector3d.AxisZ;
				band.AppendVertex(q + h * normal);
				band.AppendVertex(q - h * normal);
			}
			int segments = TrimLine.Closed ? n : n - 1;
			for (int i = 0; i < segments; i++)
			{
				int j = (i + 1) % n;
				band.AppendTriangle(2 * i, 2 * i + 1, 2 * j + 1);
				band.AppendTriangle(2 * i, 2 * j + 1, 2 * j);
			}
			var bandSpatial = new DMeshAABBTree3(band, true);
			MeshMeshCut.SplitCrossingEdges(Mesh, band, bandSpatial);

			// Vertices on the band lie on the cut; an edge between two of them is a cut edge the kept part does not spread across.
			double eps = Math.Max(Mesh.CachedBounds.DiagonalLength, 1) * 1e-7;
			var onCut = new HashSet<int>();
			foreach (int vid in Mesh.VertexIndices())
			{
				Vector3d p = Mesh.GetVertex(vid);
				int bt = bandSpatial.FindNearestTriangle(p, eps * 10);
				if (bt >= 0 && bandSpatial.NearestPointOnTriangle(bt, p).Distance(p) <= eps)
					onCut.Add(vid);
			}

			// A split triangle keeps its id for one of its parts, so the seed is still a triangle of the mesh.
			int seed = SeedTriangle;
			var keep = new HashSet<int> { seed };
			var stack = new Stack<int>();
			stack.Push(seed);
			while (stack.Count > 0)
			{
				int tid = stack.Pop();
				Index3i edges = Mesh.GetTriEdges(tid);
				for (int k = 0; k < 3; k++)
				{
					Index2i ev = Mesh.GetEdgeV(edges[k]);
					if (onCut.Contains(ev.a) && onCut.Contains(ev.b))
						continue;
					Index2i et = Mesh.GetEdgeT(edges[k]);
					int other = et.a == tid ? et.b : et.a;
					if (other >= 0 && keep.Add(other))
						stack.Push(other);
				}
			}
			var remove = Mesh.TriangleIndices().Where(t => !keep.Contains(t)).ToList();
			if (remove.Count == 0)
				return false;
			foreach (int tid in remove)
				Mesh.RemoveTriangle(tid, true, false);
			return true;
		}
	}
}
