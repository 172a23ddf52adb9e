// Stand-in for geometry3Sharp's EdgeLoop: a closed chain of mesh vertices and the edges between them.
using System.Linq;

namespace g3
{
	public class EdgeLoop
	{
		public DMesh3 Mesh;
		public int[] Vertices;
		public int[] Edges;

		public EdgeLoop(DMesh3 mesh) { Mesh = mesh; }

		public EdgeLoop(DMesh3 mesh, int[] vertices, int[] edges, bool bCopyArrays)
		{
			Mesh = mesh;
			Vertices = bCopyArrays ? (int[])vertices.Clone() : vertices;
			Edges = bCopyArrays ? (int[])edges.Clone() : edges;
		}

		public int VertexCount => Vertices.Length;
		public int EdgeCount => Edges.Length;
		public Vector3d GetVertex(int i) => Mesh.GetVertex(Vertices[i]);

		public DCurve3 ToCurve(DMesh3 sourceMesh = null)
		{
			var m = sourceMesh ?? Mesh;
			return new DCurve3(Vertices.Select(v => m.GetVertex(v)), true);
		}

		public bool IsBoundaryLoop(DMesh3 testMesh = null)
		{
			var m = testMesh ?? Mesh;
			return Edges.All(e => m.IsBoundaryEdge(e));
		}

		public AxisAlignedBox3d GetBounds()
		{
			var box = AxisAlignedBox3d.Empty;
			foreach (int v in Vertices) box.Contain(Mesh.GetVertex(v));
			return box;
		}
	}
}
