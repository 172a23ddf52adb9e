// Stand-in for geometry3Sharp's MeshBoundaryLoops: the closed loops of a mesh's boundary edges, each run with the mesh on its left.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace g3
{
	public class MeshBoundaryLoops : IEnumerable<EdgeLoop>
	{
		public enum SpanBehaviors { Ignore, ThrowException, Compute }

		public DMesh3 Mesh;
		public List<EdgeLoop> Loops = new List<EdgeLoop>();
		public SpanBehaviors SpanBehavior = SpanBehaviors.Compute;

		public MeshBoundaryLoops(DMesh3 mesh, bool bAutoCompute = true)
		{
			Mesh = mesh;
			if (bAutoCompute) Compute();
		}

		public int Count => Loops.Count;
		public EdgeLoop this[int index] => Loops[index];

		/// <summary>
		/// Follows boundary edges vertex to vertex in the direction of their triangle's winding; at a vertex with several ways
		/// on (a bowtie) the first unused one is taken.
		/// </summary>
		public bool Compute()
		{
			Loops.Clear();
			var next = new Dictionary<int, List<(int v, int e)>>();
			foreach (int eid in Mesh.BoundaryEdgeIndices())
			{
				var e = Mesh.GetEdge(eid);
				var t = Mesh.GetTriangle(e.c);
				// Direction as in the triangle, so the mesh lies on the loop's left.
				int a = e.a, b = e.b;
				for (int k = 0; k < 3; k++)
					if (t[k] == e.b && t[(k + 1) % 3] == e.a) { a = e.b; b = e.a; }
				if (!next.TryGetValue(a, out var list)) next[a] = list = new List<(int, int)>();
				list.Add((b, eid));
			}
			var used = new HashSet<int>();
			foreach (var start in next.Keys.ToList())
			{
				foreach (var first in next[start])
				{
					if (used.Contains(first.e)) continue;
					var verts = new List<int> { start };
					var edges = new List<int>();
					int cur = start;
					var step = first;
					bool closed = false;
					while (true)
					{
						used.Add(step.e);
						edges.Add(step.e);
						cur = step.v;
						if (cur == start) { closed = true; break; }
						verts.Add(cur);
						if (!next.TryGetValue(cur, out var outs)) break;
						if (outs.All(o => used.Contains(o.e))) break;
						step = outs.First(o => !used.Contains(o.e));
					}
					if (closed)
						Loops.Add(new EdgeLoop(Mesh, verts.ToArray(), edges.ToArray(), false));
					else if (SpanBehavior == SpanBehaviors.ThrowException)
						throw new Exception("MeshBoundaryLoops.Compute: boundary chain does not close");
				}
			}
			return true;
		}

		public IEnumerator<EdgeLoop> GetEnumerator() => Loops.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}
}
