// Stand-in for geometry3Sharp's EdgeSpan: an open chain of mesh vertices and the edges between them.
using System;
using System.Collections.Generic;

namespace g3
{
	public class EdgeSpan
	{
		public DMesh3 Mesh;
		public int[] Vertices;
		public int[] Edges;

		public EdgeSpan(DMesh3 mesh) { Mesh = mesh; }

		public int VertexCount => Vertices.Length;
		public int EdgeCount => Edges.Length;
		public Vector3d GetVertex(int i) => Mesh.GetVertex(Vertices[i]);

		/// <summary>
		/// Span through the given vertices in order; throws when two consecutive vertices share no mesh edge.
		/// </summary>
		public static EdgeSpan FromVertices(DMesh3 mesh, IList<int> vertices)
		{
			var edges = new int[vertices.Count - 1];
			for (int i = 0; i < edges.Length; i++)
			{
				int eid = mesh.FindEdge(vertices[i], vertices[i + 1]);
				if (eid == DMesh3.InvalidID)
					throw new Exception("EdgeSpan.FromVertices: vertices are not connected by an edge");
				edges[i] = eid;
			}
			var vertexArray = new int[vertices.Count];
			vertices.CopyTo(vertexArray, 0);
			return new EdgeSpan(mesh) { Vertices = vertexArray, Edges = edges };
		}
	}
}
