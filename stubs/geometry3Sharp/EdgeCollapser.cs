// Helper of the geometry3Sharp stand-in (not a g3 type): collapses edges of a mesh, cheapest first (quadric error of the planes around the ends, or edge length),
// leaving fixed vertices in place and skipping collapses that would flip a triangle; returns the collapsed mesh, compacted.
using System;
using System.Collections.Generic;
using System.Linq;

namespace g3
{
	internal class EdgeCollapser
	{
		readonly List<NewVertexInfo> verts = new List<NewVertexInfo>();
		readonly List<int[]> tris = new List<int[]>();
		readonly List<bool> alive = new List<bool>();
		readonly List<HashSet<int>> vertTris = new List<HashSet<int>>();
		readonly List<double[]> quadric = new List<double[]>();
		readonly HashSet<int> fixedVerts = new HashSet<int>();
		int aliveCount;

		public bool UseQuadric = true;
		// With length cost: edges at least this long are not collapsed, nor collapses that make an edge longer than MaxResultLength.
		public double MinLength = double.MaxValue;
		public double MaxResultLength = double.MaxValue;
		public Func<Vector3d, Vector3d> Project = p => p;

		public EdgeCollapser(DMesh3 mesh, HashSet<Vector3d> fixedPositions)
		{
			var map = new Dictionary<int, int>();
			foreach (int vid in mesh.VertexIndices())
			{
				map[vid] = verts.Count;
				verts.Add(mesh.GetVertexAll(vid));
				vertTris.Add(new HashSet<int>());
				quadric.Add(new double[10]);
				if (fixedPositions.Contains(mesh.GetVertex(vid))) fixedVerts.Add(map[vid]);
			}
			foreach (var t in mesh.Triangles())
			{
				var tri = new[] { map[t.a], map[t.b], map[t.c] };
				int f = tris.Count;
				tris.Add(tri);
				alive.Add(true);
				foreach (int v in tri) vertTris[v].Add(f);
				var n = Normal(tri);
				double len = n.Length;
				if (len > 0)
				{
					n = n / len;
					var plane = new[] { n.x, n.y, n.z, -n.Dot(verts[tri[0]].v) };
					foreach (int v in tri) AddPlane(quadric[v], plane);
				}
			}
			aliveCount = tris.Count;
		}

		public int TriangleCount => aliveCount;

		/// <summary>Collapses until at most targetCount triangles are left or no edge may be collapsed.</summary>
		public DMesh3 Run(int targetCount)
		{
			var heap = new SortedSet<(double cost, int a, int b)>();
			foreach (var e in AllEdges())
				heap.Add((Cost(e.Item1, e.Item2, out _), e.Item1, e.Item2));
			while (aliveCount > targetCount && heap.Count > 0)
			{
				var top = heap.Min;
				heap.Remove(top);
				int a = top.a, b = top.b;
				if (vertTris[a].Count == 0 || vertTris[b].Count == 0 || !vertTris[a].Overlaps(vertTris[b])) continue;
				double cost = Cost(a, b, out var pos);
				if (double.IsInfinity(cost)) continue;
				if (cost > top.cost + 1e-12) { heap.Add((cost, a, b)); continue; }
				if (!UseQuadric && cost >= MinLength * MinLength) break;
				pos = Project(pos);
				if (Flips(a, b, pos) || Flips(b, a, pos) || TooLong(a, b, pos)) continue;
				Collapse(a, b, pos);
				foreach (int f in vertTris[a])
					foreach (int v in tris[f])
						if (v != a)
						{
							var k = Key(a, v);
							heap.Add((Cost(k.Item1, k.Item2, out _), k.Item1, k.Item2));
						}
			}
			return Build();
		}

		IEnumerable<(int, int)> AllEdges()
		{
			var set = new HashSet<(int, int)>();
			for (int f = 0; f < tris.Count; f++)
				if (alive[f])
					for (int k = 0; k < 3; k++) set.Add(Key(tris[f][k], tris[f][(k + 1) % 3]));
			return set;
		}

		static (int, int) Key(int a, int b) => a < b ? (a, b) : (b, a);

		Vector3d Normal(int[] t) => (verts[t[1]].v - verts[t[0]].v).Cross(verts[t[2]].v - verts[t[0]].v);

		static void AddPlane(double[] q, double[] p)
		{
			q[0] += p[0] * p[0]; q[1] += p[0] * p[1]; q[2] += p[0] * p[2]; q[3] += p[0] * p[3];
			q[4] += p[1] * p[1]; q[5] += p[1] * p[2]; q[6] += p[1] * p[3];
			q[7] += p[2] * p[2]; q[8] += p[2] * p[3]; q[9] += p[3] * p[3];
		}

		static double Error(double[] q, Vector3d v)
		{
			double x = v.x, y = v.y, z = v.z;
			return q[0] * x * x + 2 * q[1] * x * y + 2 * q[2] * x * z + 2 * q[3] * x + q[4] * y * y + 2 * q[5] * y * z + 2 * q[6] * y
				+ q[7] * z * z + 2 * q[8] * z + q[9];
		}

		// Infinite when both ends are fixed; a fixed end keeps its place.
		double Cost(int a, int b, out Vector3d pos)
		{
			bool fa = fixedVerts.Contains(a), fb = fixedVerts.Contains(b);
			pos = verts[a].v;
			if (fa && fb) return double.PositiveInfinity;
			var candidates = fa ? new[] { verts[a].v } : fb ? new[] { verts[b].v } : new[] { verts[a].v, verts[b].v, (verts[a].v + verts[b].v) * 0.5 };
			if (!UseQuadric)
			{
				pos = candidates.Length == 1 ? candidates[0] : candidates[2];
				return verts[a].v.DistanceSquared(verts[b].v);
			}
			var q = new double[10];
			for (int i = 0; i < 10; i++) q[i] = quadric[a][i] + quadric[b][i];
			double best = double.MaxValue;
			foreach (var c in candidates)
			{
				double e = Error(q, c);
				if (e < best) { best = e; pos = c; }
			}
			return Math.Max(0, best);
		}

		bool Flips(int v, int other, Vector3d pos)
		{
			foreach (int f in vertTris[v])
			{
				var t = tris[f];
				if (t.Contains(other)) continue;
				var before = Normal(t);
				var p = t.Select(i => i == v ? pos : verts[i].v).ToArray();
				var after = (p[1] - p[0]).Cross(p[2] - p[0]);
				if (before.Dot(after) <= 0) return true;
			}
			return false;
		}

		bool TooLong(int a, int b, Vector3d pos)
		{
			if (MaxResultLength == double.MaxValue) return false;
			double max2 = MaxResultLength * MaxResultLength;
			foreach (int f in vertTris[a].Concat(vertTris[b]))
				foreach (int v in tris[f])
					if (v != a && v != b && pos.DistanceSquared(verts[v].v) > max2) return true;
			return false;
		}

		void Collapse(int a, int b, Vector3d pos)
		{
			foreach (int f in vertTris[b].ToList())
			{
				var t = tris[f];
				if (t.Contains(a))
				{
					alive[f] = false;
					aliveCount--;
					foreach (int v in t) vertTris[v].Remove(f);
				}
				else
				{
					for (int k = 0; k < 3; k++) if (t[k] == b) t[k] = a;
					vertTris[a].Add(f);
				}
			}
			vertTris[b].Clear();
			var info = verts[a];
			info.v = pos;
			verts[a] = info;
			for (int i = 0; i < 10; i++) quadric[a][i] += quadric[b][i];
			if (fixedVerts.Contains(b)) fixedVerts.Add(a);
		}

		DMesh3 Build()
		{
			var mesh = new DMesh3(verts.Count > 0 && verts[0].bHaveN, verts.Count > 0 && verts[0].bHaveC, verts.Count > 0 && verts[0].bHaveUV);
			var map = new Dictionary<int, int>();
			for (int f = 0; f < tris.Count; f++)
			{
				if (!alive[f]) continue;
				var ids = new int[3];
				for (int k = 0; k < 3; k++)
				{
					int v = tris[f][k];
					if (!map.TryGetValue(v, out int id)) { id = mesh.AppendVertex(verts[v]); map[v] = id; }
					ids[k] = id;
				}
				mesh.AppendTriangle(ids[0], ids[1], ids[2]);
			}
			return mesh;
		}
	}
}
