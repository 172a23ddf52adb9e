// Stand-in for geometry3Sharp's MeshIterativeSmooth: rounds of Laplacian smoothing of the given vertices toward the mean of
// their neighbours (uniform weights for every smoothing type).
using System.Collections.Generic;

namespace g3
{
	public class MeshIterativeSmooth
	{
		public enum SmoothTypes
		{
			Uniform,
			Cotan,
			MeanValue
		}

		public MeshIterativeSmooth(DMesh3 mesh, int[] vertices, bool bOwnVertices = false)
		{
			Mesh = mesh;
			// The array is kept exactly as passed, whatever bOwnVertices says; geometry3Sharp
			// clones it unless bOwnVertices is true.
			Vertices = vertices;
		}

		public DMesh3 Mesh;
		public int[] Vertices;
		public SmoothTypes SmoothType = SmoothTypes.Uniform;
		public double Alpha = 0.25;
		public int Rounds = 10;

		public bool Smooth()
		{
			var nbrs = Neighbours(Mesh);
			for (int r = 0; r < Rounds; r++)
			{
				var next = new Vector3d[Vertices.Length];
				for (int i = 0; i < Vertices.Length; i++)
				{
					int v = Vertices[i];
					Vector3d p = Mesh.GetVertex(v);
					if (!nbrs.TryGetValue(v, out var n) || n.Count == 0) { next[i] = p; continue; }
					Vector3d c = Vector3d.Zero;
					foreach (int u in n) c += Mesh.GetVertex(u);
					c /= n.Count;
					next[i] = p * (1 - Alpha) + c * Alpha;
				}
				for (int i = 0; i < Vertices.Length; i++) Mesh.SetVertex(Vertices[i], next[i]);
			}
			return true;
		}

		internal static Dictionary<int, HashSet<int>> Neighbours(DMesh3 mesh)
		{
			var nbrs = new Dictionary<int, HashSet<int>>();
			foreach (var t in mesh.Triangles())
			{
				for (int k = 0; k < 3; k++)
				{
					int a = t[k], b = t[(k + 1) % 3];
					if (!nbrs.TryGetValue(a, out var sa)) nbrs[a] = sa = new HashSet<int>();
					if (!nbrs.TryGetValue(b, out var sb)) nbrs[b] = sb = new HashSet<int>();
					sa.Add(b);
					sb.Add(a);
				}
			}
			return nbrs;
		}
	}
}
