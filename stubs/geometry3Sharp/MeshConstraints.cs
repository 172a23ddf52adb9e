// Stand-in for geometry3Sharp's MeshConstraints: the vertices a refiner must not move or remove.
using System.Collections.Generic;

namespace g3
{
	public class MeshConstraints
	{
		private readonly HashSet<int> m_Fixed = new HashSet<int>();

		public void FixVertex(int vid) { m_Fixed.Add(vid); }

		public bool IsFixed(int vid) => m_Fixed.Contains(vid);

		public int FixedCount => m_Fixed.Count;
	}
}
