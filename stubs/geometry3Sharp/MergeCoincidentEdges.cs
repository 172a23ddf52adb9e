// Stand-in for geometry3Sharp's MergeCoincidentEdges (namespace gs): closes cracks by welding boundary vertices that lie within MergeDistance of each other;
// triangles that collapse are removed. OnlyUniquePairs is kept, not used.
using System.Collections.Generic;
using System.Linq;
using g3;

namespace gs
{
	/// <summary>
	/// Welds boundary vertices, in id order, onto the first earlier kept one within MergeDistance
	/// and drops collapsed triangles; OnlyUniquePairs is ignored, unlike geometry3Sharp, which
	/// merges paired boundary edges.
	/// </summary>
	public class MergeCoincidentEdges
	{
		public MergeCoincidentEdges(DMesh3 mesh)
		{
			Mesh = mesh;
		}

		public DMesh3 Mesh { get; }

		public double MergeDistance { get; set; } = MathUtil.ZeroTolerance;

		public bool OnlyUniquePairs { get; set; }

		public virtual bool Apply()
		{
			var boundary = new List<int>();
			foreach (int eid in Mesh.BoundaryEdgeIndices())
			{
				var e = Mesh.GetEdge(eid);
				boundary.Add(e.a);
				boundary.Add(e.b);
			}
			boundary = boundary.Distinct().OrderBy(v => v).ToList();
			double tol2 = MergeDistance * MergeDistance;
			var map = new Dictionary<int, int>();
			var kept = new List<int>();
			foreach (int v in boundary)
			{
				var p = Mesh.GetVertex(v);
				int target = kept.FirstOrDefault(k => Mesh.GetVertex(k).DistanceSquared(p) <= tol2 && k != v);
				if (kept.Count > 0 && Mesh.GetVertex(target).DistanceSquared(p) <= tol2 && target != v)
					map[v] = target;
				else
					kept.Add(v);
			}
			if (map.Count == 0)
				return true;
			foreach (int tid in Mesh.TriangleIndices().ToList())
			{
				var t = Mesh.GetTriangle(tid);
				if (!map.ContainsKey(t.a) && !map.ContainsKey(t.b) && !map.ContainsKey(t.c))
					continue;
				var nt = new Index3i(Map(map, t.a), Map(map, t.b), Map(map, t.c));
				if (nt.a == nt.b || nt.a == nt.c || nt.b == nt.c)
					Mesh.RemoveTriangle(tid, false, false);
				else
					Mesh.SetTriangle(tid, nt, false);
			}
			foreach (int v in map.Keys)
				Mesh.RemoveVertex(v, true, false);
			return true;
		}

		static int Map(Dictionary<int, int> map, int v) => map.TryGetValue(v, out int m) ? m : v;
	}
}
