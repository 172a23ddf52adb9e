// Stand-in for geometry3Sharp's MeshConstraints: edges and vertices a mesh refiner must leave in place.
using System.Collections.Generic;

namespace g3
{
	public class MeshConstraints
	{
		internal readonly HashSet<int> FixedEdges = new HashSet<int>();
		internal readonly HashSet<int> FixedVertices = new HashSet<int>();

		public bool HasConstraints => FixedEdges.Count > 0 || FixedVertices.Count > 0;
	}
}
