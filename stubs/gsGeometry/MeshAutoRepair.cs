// Stand-in for gsGeometry's MeshAutoRepair, written from its callers: Apply repairs the mesh in place. Boundary vertices
// within RepairTolerance are welded (gs.MergeCoincidentEdges), edges shorter than MinEdgeLengthTol collapsed, repeated and
// degenerate (zero-area) triangles removed, the triangles' orientation made consistent over each connected piece (the
// side most of its area faces is kept), the boundary eroded as RemoveMode says (Erosion: ErosionIterations passes that drop
// the triangles with two or more boundary edges; RemoveLine: one pass that drops every triangle on the boundary; None and
// Disable: nothing), and every boundary loop left is filled (one triangle for three corners, else a fan by
// g3.SimpleHoleFiller). The mesh is compacted on the way (ids renumbered). MergeDistance is kept, not used.
using System;
using System.Collections.Generic;
using System.Linq;
using g3;

namespace gs
{
	public class MeshAutoRepair
	{
		public MeshAutoRepair(DMesh3 mesh)
		{
			Mesh = mesh;
		}

		public DMesh3 Mesh { get; }

		public enum RemoveModes
		{
			None,
			Disable,
			Erosion,
			RemoveLine
		}

		public RemoveModes RemoveMode { get; set; }
		public int ErosionIterations { get; set; }
		public double RepairTolerance { get; set; }
		public double MinEdgeLengthTol { get; set; }
		public double MergeDistance { get; set; }

		/// <summary>False where the boundary is not a hole to fill (CAMMeshAutoRepair's surface meshes).</summary>
		protected virtual bool FillHoles => true;

		/// <summary>False for a triangle that erosion must leave (CAMMeshAutoRepair's loops to keep).</summary>
		protected virtual bool MayRemove(int tid) => true;

		public bool Apply()
		{
			if (RepairTolerance > 0)
				new MergeCoincidentEdges(Mesh) { MergeDistance = RepairTolerance }.Apply();
			CollapseShortEdges();
			RemoveRepeatedAndDegenerate();
			Mesh.CompactInPlace();
			MakeOrientationConsistent();
			if (RemoveMode == RemoveModes.Erosion)
				for (int i = 0; i < ErosionIterations && Erode(2); i++) { }
			else if (RemoveMode == RemoveModes.RemoveLine)
				Erode(1);
			if (FillHoles)
			{
				foreach (var loop in new MeshBoundaryLoops(Mesh).Loops)
				{
					var v = loop.Vertices;
					if (v.Length == 3)
						Mesh.AppendTriangle(v[1], v[0], v[2]);
					else
						new SimpleHoleFiller(Mesh, loop).Fill();
				}
			}
			return true;
		}

		void CollapseShortEdges()
		{
			double tol2 = MinEdgeLengthTol * MinEdgeLengthTol;
			if (tol2 <= 0)
				return;
			var map = new Dictionary<int, int>();
			int Find(int v) { while (map.TryGetValue(v, out int m)) v = m; return v; }
			foreach (int eid in Mesh.EdgeIndices().ToList())
			{
				var e = Mesh.GetEdgeV(eid);
				int a = Find(e.a), b = Find(e.b);
				if (a != b && Mesh.GetVertex(a).DistanceSquared(Mesh.GetVertex(b)) < tol2)
					map[Math.Max(a, b)] = Math.Min(a, b);
			}
			if (map.Count == 0)
				return;
			foreach (int tid in Mesh.TriangleIndices().ToList())
			{
				var t = Mesh.GetTriangle(tid);
				var n = new Index3i(Find(t.a), Find(t.b), Find(t.c));
				if (n.a == n.b || n.a == n.c || n.b == n.c)
					Mesh.RemoveTriangle(tid, false);
				else if (n.a != t.a || n.b != t.b || n.c != t.c)
					Mesh.SetTriangle(tid, n, false);
			}
			foreach (int v in map.Keys)
				Mesh.RemoveVertex(v, true);
		}

		void RemoveRepeatedAndDegenerate()
		{
			var seen = new HashSet<(int, int, int)>();
			foreach (int tid in Mesh.TriangleIndices().ToList())
			{
				var t = Mesh.GetTriangle(tid);
				var s = new[] { t.a, t.b, t.c };
				Array.Sort(s);
				if (!seen.Add((s[0], s[1], s[2])) || Mesh.GetTriArea(tid) <= MathUtil.ZeroTolerance)
					Mesh.RemoveTriangle(tid);
			}
		}

		// True when the triangle runs along the edge from a to b (the edge's other triangle then runs b to a).
		static bool RunsAlong(Index3i t, int a, int b) => (t.a == a && t.b == b) || (t.b == a && t.c == b) || (t.c == a && t.a == b);

		void MakeOrientationConsistent()
		{
			var flip = new Dictionary<int, bool>();
			foreach (int seed in Mesh.TriangleIndices().ToList())
			{
				if (flip.ContainsKey(seed))
					continue;
				var piece = new List<int> { seed };
				flip[seed] = false;
				for (int i = 0; i < piece.Count; i++)
				{
					int tid = piece[i];
					foreach (int eid in Mesh.GetTriEdges(tid).array.Where(e => e >= 0))
					{
						var e = Mesh.GetEdge(eid);
						int other = e.c == tid ? e.d : e.c;
						if (other < 0 || flip.ContainsKey(other))
							continue;
						bool same = RunsAlong(Mesh.GetTriangle(tid), e.a, e.b) == RunsAlong(Mesh.GetTriangle(other), e.a, e.b);
						flip[other] = flip[tid] ^ same;
						piece.Add(other);
					}
				}
				double flipped = piece.Where(t => flip[t]).Sum(t => Mesh.GetTriArea(t));
				bool turn = flipped > piece.Sum(t => Mesh.GetTriArea(t)) / 2;
				foreach (int tid in piece.Where(t => flip[t] != turn).ToList())
				{
					var t = Mesh.GetTriangle(tid);
					Mesh.SetTriangle(tid, new Index3i(t.a, t.c, t.b), false);
				}
			}
		}

		// Drops the triangles with at least minBoundaryEdges edges on the boundary; false when none went.
		bool Erode(int minBoundaryEdges)
		{
			var drop = Mesh.TriangleIndices().Where(t => MayRemove(t) &&
				Mesh.GetTriEdges(t).array.Count(e => e < 0 || Mesh.IsBoundaryEdge(e)) >= minBoundaryEdges).ToList();
			foreach (int tid in drop)
				Mesh.RemoveTriangle(tid);
			return drop.Count > 0;
		}
	}
}
