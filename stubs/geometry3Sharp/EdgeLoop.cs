// Stand-in for geometry3Sharp's EdgeLoop: a closed chain of mesh vertices and the edges between them.
using System;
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

		/// <summary>Position of the mesh vertex in the loop; -1 when the loop does not pass through it.</summary>
		public int FindVertexIndex(int vID) => Array.IndexOf(Vertices, vID);

		/// <summary>Distance from p to the nearest edge of the loop, and that edge's two mesh vertices.</summary>
		public double FindNearestEdge(Vector3d p, out Index2i edgeVertices)
		{
			double best = double.MaxValue;
			edgeVertices = new Index2i(-1, -1);
			for (int i = 0; i < Vertices.Length; i++)
			{
				int a = Vertices[i], b = Vertices[(i + 1) % Vertices.Length];
				double d = new Segment3d(Mesh.GetVertex(a), Mesh.GetVertex(b)).DistanceSquared(p);
				if (d < best) { best = d; edgeVertices = new Index2i(a, b); }
			}
			return Math.Sqrt(best);
		}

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
