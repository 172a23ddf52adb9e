// Stand-in for geometry3Sharp's Reducer: mesh decimation by collapsing the shortest edge (to its midpoint) until the
// triangle count is reached; fixed vertices stay, a collapse that would flip a triangle is skipped.
using System;
using System.Collections.Generic;
using System.Linq;

namespace g3
{
	public class Reducer : MeshRefinerBase
	{
		public Reducer(DMesh3 mesh) : base(mesh) { }

		public void ReduceToTriangleCount(int count)
		{
			var pos = new Dictionary<int, Vector3d>();
			foreach (int v in Mesh.VertexIndices()) pos[v] = Mesh.GetVertex(v);
			var tris = Mesh.TriangleIndices().Select(t => Mesh.GetTriangle(t)).ToList();
			var skip = new HashSet<long>();

			while (tris.Count > count)
			{
				int bestA = -1, bestB = -1;
				double best = double.MaxValue;
				foreach (var t in tris)
				{
					for (int k = 0; k < 3; k++)
					{
						int a = t[k], b = t[(k + 1) % 3];
						if (Constraints != null && (Constraints.IsFixed(a) || Constraints.IsFixed(b))) continue;
						if (skip.Contains(Key(a, b))) continue;
						double d = pos[a].Distance(pos[b]);
						if (d < best) { best = d; bestA = a; bestB = b; }
					}
				}
				if (bestA < 0) break;

				Vector3d mid = (pos[bestA] + pos[bestB]) * 0.5;
				var moved = tris.Where(t => t.a == bestA || t.b == bestA || t.c == bestA || t.a == bestB || t.b == bestB || t.c == bestB).ToList();
				if (moved.Any(t => Flips(t, bestA, bestB, mid, pos)))
				{
					skip.Add(Key(bestA, bestB));
					continue;
				}
				pos[bestA] = mid;
				var next = new List<Index3i>(tris.Count);
				foreach (var t in tris)
				{
					var r = new Index3i(t.a == bestB ? bestA : t.a, t.b == bestB ? bestA : t.b, t.c == bestB ? bestA : t.c);
					if (r.a != r.b && r.b != r.c && r.a != r.c) next.Add(r);
				}
				tris = next;
			}

			var result = new DMesh3(Mesh.HasVertexNormals);
			var map = new Dictionary<int, int>();
			foreach (var t in tris)
			{
				int Map(int v)
				{
					if (!map.TryGetValue(v, out int nv)) { nv = result.AppendVertex(pos[v]); map[v] = nv; }
					return nv;
				}
				result.AppendTriangle(Map(t.a), Map(t.b), Map(t.c));
			}
			Mesh = result;
		}

		private static long Key(int a, int b) => a < b ? ((long)a << 32) | (uint)b : ((long)b << 32) | (uint)a;

		/// <summary>Whether moving both ends of the edge to mid turns a remaining triangle around.</summary>
		private static bool Flips(Index3i t, int a, int b, Vector3d mid, Dictionary<int, Vector3d> pos)
		{
			bool hasA = t.a == a || t.b == a || t.c == a, hasB = t.a == b || t.b == b || t.c == b;
			if (hasA && hasB) return false;
			Vector3d P(int v) => v == a || v == b ? mid : pos[v];
			Vector3d n0 = (pos[t.b] - pos[t.a]).Cross(pos[t.c] - pos[t.a]);
			Vector3d n1 = (P(t.b) - P(t.a)).Cross(P(t.c) - P(t.a));
			return n0.Dot(n1) <= 0;
		}
	}
}
