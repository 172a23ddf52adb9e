// Stand-in for geometry3Sharp's SimpleHoleFiller: closes a boundary loop with a fan of triangles around a new vertex at the loop's centroid.
using System.Linq;

namespace g3
{
	public class SimpleHoleFiller
	{
		public DMesh3 Mesh;
		public EdgeLoop Loop;
		public int NewVertex = DMesh3.InvalidID;
		public int[] NewTriangles;

		public SimpleHoleFiller(DMesh3 mesh, EdgeLoop loop)
		{
			Mesh = mesh;
			Loop = loop;
		}

		/// <summary>
		/// The loop runs with the mesh on its left (as MeshBoundaryLoops gives it), so each new triangle takes its edge the
		/// other way round and the fill keeps the mesh's winding. False for loops of fewer than three vertices.
		/// </summary>
		public bool Fill(int group_id = -1)
		{
			var v = Loop.Vertices;
			if (v.Length < 3)
				return false;
			var center = v.Aggregate(Vector3d.Zero, (s, i) => s + Mesh.GetVertex(i)) / v.Length;
			NewVertex = Mesh.AppendVertex(center);
			NewTriangles = new int[v.Length];
			for (int k = 0; k < v.Length; k++)
				NewTriangles[k] = Mesh.AppendTriangle(v[(k + 1) % v.Length], v[k], NewVertex, group_id);
			return NewTriangles.All(t => t >= 0);
		}
	}
}
