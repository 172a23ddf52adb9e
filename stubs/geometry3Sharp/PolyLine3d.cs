// Stand-in for geometry3Sharp's PolyLine3d: an open polyline of 3D vertices.
using System.Collections;
using System.Collections.Generic;

namespace g3
{
	public class PolyLine3d : IEnumerable<Vector3d>
	{
		protected List<Vector3d> vertices;

		public PolyLine3d(IEnumerable<Vector3d> points) { vertices = new List<Vector3d>(points); }

		public Vector3d Start => vertices[0];
		public Vector3d End => vertices[vertices.Count - 1];

		public IEnumerator<Vector3d> GetEnumerator() => vertices.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => vertices.GetEnumerator();
	}
}
