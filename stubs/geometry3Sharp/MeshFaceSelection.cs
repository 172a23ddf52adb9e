// Stand-in for geometry3Sharp's MeshFaceSelection: a set of triangle ids of one mesh, grown by flood fill across shared edges.
using System.Collections;
using System.Collections.Generic;

namespace g3
{
	public class MeshFaceSelection : IEnumerable<int>
	{
		readonly DMesh3 mesh;
		// Insertion order is kept so enumeration is stable.
		readonly List<int> order = new List<int>();
		readonly HashSet<int> selected = new HashSet<int>();

		public MeshFaceSelection(DMesh3 mesh) { this.mesh = mesh; }

		public int Count => selected.Count;
		public bool IsSelected(int tid) => selected.Contains(tid);

		public void Select(int tid)
		{
			if (mesh.IsTriangle(tid) && selected.Add(tid))
				order.Add(tid);
		}

		public void Select(IEnumerable<int> triangles)
		{
			foreach (int t in triangles) Select(t);
		}

		public void Deselect(int tid)
		{
			if (selected.Remove(tid))
				order.Remove(tid);
		}

		public void Deselect(IEnumerable<int> triangles)
		{
			var drop = new HashSet<int>(triangles);
			selected.ExceptWith(drop);
			order.RemoveAll(drop.Contains);
		}

		/// <summary>Selects every triangle reachable from tSeed through edges shared by two triangles.</summary>
		public void FloodFill(int tSeed)
		{
			var stack = new Stack<int>();
			Select(tSeed);
			stack.Push(tSeed);
			while (stack.Count > 0)
			{
				int t = stack.Pop();
				var tv = mesh.GetTriangle(t);
				for (int j = 0; j < 3; j++)
				{
					int eid = mesh.FindEdge(tv[j], tv[(j + 1) % 3]);
					if (eid < 0) continue;
					var e = mesh.GetEdge(eid);
					int other = e.c == t ? e.d : e.c;
					if (other >= 0 && !selected.Contains(other))
					{
						Select(other);
						stack.Push(other);
					}
				}
			}
		}

		public IEnumerator<int> GetEnumerator() => order.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}
}
