// Stand-in for geometry3Sharp's MeshConstraints: the vertices and edges a refiner must not move or remove.
using System.Collections.Generic;

namespace g3
{
	public class MeshConstraints
	{
		internal readonly HashSet<int> FixedVertices = new HashSet<int>();
		internal readonly HashSet<int> FixedEdges = new HashSet<int>();

		public void FixVertex(int vid) { FixedVertices.Add(vid); }

		public bool IsFixed(int vid) => FixedVertices.Contains(vid);

		public int FixedCount => FixedVertices.Count;
	}
}
