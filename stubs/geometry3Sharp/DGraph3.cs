// Stand-in for geometry3Sharp's DGraph3: a graph of 3D points (vertices) joined by edges.
using System.Collections.Generic;

namespace g3
{
	public class DGraph3
	{
		readonly List<Vector3d> vertices = new List<Vector3d>();
		readonly List<Index2i> edges = new List<Index2i>();

		public int VertexCount => vertices.Count;
		public int EdgeCount => edges.Count;

		public int AppendVertex(Vector3d v)
		{
			vertices.Add(v);
			return vertices.Count - 1;
		}

		public int AppendEdge(int v0, int v1)
		{
			edges.Add(new Index2i(v0, v1));
			return edges.Count - 1;
		}

		public Vector3d GetVertex(int vid) => vertices[vid];

		/// <summary>The two vertices of the edge.</summary>
		public Index2i GetEdgeV(int eid) => edges[eid];

		public IEnumerable<int> EdgeIndices()
		{
			for (int i = 0; i < edges.Count; i++)
				yield return i;
		}
	}
}
