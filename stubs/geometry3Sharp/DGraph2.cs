// Stand-in for geometry3Sharp's DGraph2: a graph of 2D vertices joined by edges (each edge two vertex ids and a group id), with removal.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace g3
{
	public class DGraph2
	{
		public const int InvalidID = -1;

		readonly List<Vector2d> vertices = new List<Vector2d>();
		readonly List<bool> vertexAlive = new List<bool>();
		readonly List<List<int>> vertexEdges = new List<List<int>>();
		readonly List<Index3i> edges = new List<Index3i>();
		readonly List<bool> edgeAlive = new List<bool>();

		public DGraph2() { }

		public DGraph2(DGraph2 copy)
		{
			vertices.AddRange(copy.vertices);
			vertexAlive.AddRange(copy.vertexAlive);
			vertexEdges.AddRange(copy.vertexEdges.Select(l => new List<int>(l)));
			edges.AddRange(copy.edges);
			edgeAlive.AddRange(copy.edgeAlive);
		}

		public int VertexCount => vertexAlive.Count(a => a);
		public int EdgeCount => edgeAlive.Count(a => a);
		public int MaxVertexID => vertices.Count;
		public int MaxEdgeID => edges.Count;

		public bool IsVertex(int vid) => vid >= 0 && vid < vertices.Count && vertexAlive[vid];
		public bool IsEdge(int eid) => eid >= 0 && eid < edges.Count && edgeAlive[eid];

		public int AppendVertex(Vector2d v)
		{
			vertices.Add(v);
			vertexAlive.Add(true);
			vertexEdges.Add(new List<int>());
			return vertices.Count - 1;
		}

		/// <summary>Joins two vertices; returns the existing edge when they are joined already, InvalidID for a loop on one vertex.</summary>
		public int AppendEdge(int v0, int v1, int gid = -1)
		{
			if (!IsVertex(v0) || !IsVertex(v1) || v0 == v1)
				return InvalidID;
			// On a duplicate this stub gives back the id of the edge already there, while
			// geometry3Sharp's DGraph returns DuplicateEdgeID (-2), so a caller here never gets a
			// negative result for two vertices that are already joined.
			int existing = FindEdge(v0, v1);
			if (existing != InvalidID)
				return existing;
			edges.Add(new Index3i(v0, v1, gid));
			edgeAlive.Add(true);
			int eid = edges.Count - 1;
			vertexEdges[v0].Add(eid);
			vertexEdges[v1].Add(eid);
			return eid;
		}

		public Vector2d GetVertex(int vid) => vertices[vid];
		public void SetVertex(int vid, Vector2d v) { vertices[vid] = v; }

		/// <summary>The edge's two vertices (a, b) and its group (c).</summary>
		public Index3i GetEdge(int eid) => edges[eid];
		public Index2i GetEdgeV(int eid) => new Index2i(edges[eid].a, edges[eid].b);
		public int GetEdgeGroup(int eid) => edges[eid].c;
		public Segment2d GetEdgeSegment(int eid) => new Segment2d(vertices[edges[eid].a], vertices[edges[eid].b]);

		/// <summary>The vertex at the other end of the edge.</summary>
		public int OtherVertex(int eid, int vid) => edges[eid].a == vid ? edges[eid].b : edges[eid].a;

		public int GetVtxEdgeCount(int vid) => IsVertex(vid) ? vertexEdges[vid].Count : -1;
		public ReadOnlyCollection<int> GetVtxEdges(int vid) => vertexEdges[vid].AsReadOnly();
		public IEnumerable<int> VtxVerticesItr(int vid) => vertexEdges[vid].Select(e => OtherVertex(e, vid));

		public int FindEdge(int v0, int v1)
		{
			if (!IsVertex(v0)) return InvalidID;
			foreach (int e in vertexEdges[v0])
				if (OtherVertex(e, v0) == v1) return e;
			return InvalidID;
		}

		public IEnumerable<int> VertexIndices() => Enumerable.Range(0, vertices.Count).Where(v => vertexAlive[v]);
		public IEnumerable<int> EdgeIndices() => Enumerable.Range(0, edges.Count).Where(e => edgeAlive[e]);
		public IEnumerable<Vector2d> Vertices() => VertexIndices().Select(v => vertices[v]);

		public AxisAlignedBox2d Bounds
		{
			get
			{
				var box = AxisAlignedBox2d.Empty;
				foreach (var v in Vertices()) box.Contain(v);
				return box;
			}
		}

		public MeshResult RemoveEdge(int eid, bool bRemoveIsolatedVertices)
		{
			if (!IsEdge(eid)) return MeshResult.Failed_NotAnEdge;
			var e = edges[eid];
			edgeAlive[eid] = false;
			vertexEdges[e.a].Remove(eid);
			vertexEdges[e.b].Remove(eid);
			if (bRemoveIsolatedVertices)
			{
				if (vertexEdges[e.a].Count == 0) vertexAlive[e.a] = false;
				if (vertexEdges[e.b].Count == 0) vertexAlive[e.b] = false;
			}
			return MeshResult.Ok;
		}

		/// <summary>Removes the vertex and its edges (and the neighbours left without edges, when asked).</summary>
		public MeshResult RemoveVertex(int vid, bool bRemoveIsolatedVertices)
		{
			if (!IsVertex(vid)) return MeshResult.Failed_NotAVertex;
			foreach (int e in vertexEdges[vid].ToList())
				RemoveEdge(e, bRemoveIsolatedVertices);
			vertexAlive[vid] = false;
			return MeshResult.Ok;
		}
	}
}
