// Stand-in for geometry3Sharp's DMesh3: an indexed triangle mesh with optional per-vertex normals/colours/UVs, triangle groups and an edge table.
using System;
using System.Collections.Generic;
using System.Linq;

namespace g3
{
	public class DMesh3
	{
		// Removed elements leave a gap (null marks), so ids stay stable until a compacting copy.
		readonly List<Vector3d> vertices = new List<Vector3d>();
		readonly List<bool> vertexAlive = new List<bool>();
		List<Vector3f> normals;
		List<Vector3f> colors;
		List<Vector2f> uvs;
		readonly List<Index3i> triangles = new List<Index3i>();
		readonly List<bool> triangleAlive = new List<bool>();
		List<int> groups;
		// Edge table: (vertex a, vertex b, triangle 0, triangle 1 or -1), keyed by the sorted vertex pair.
		readonly List<Index4i> edges = new List<Index4i>();
		readonly Dictionary<long, int> edgeLookup = new Dictionary<long, int>();
		// An edge left without triangles is dead: its id is not reused, so other edge ids stay valid.
		readonly List<bool> edgeAlive = new List<bool>();
		int vertexCount;
		int triangleCount;

		public DMesh3(bool bWantNormals = true, bool bWantColors = false, bool bWantUVs = false, bool bWantTriGroups = false)
		{
			if (bWantNormals) normals = new List<Vector3f>();
			if (bWantColors) colors = new List<Vector3f>();
			if (bWantUVs) uvs = new List<Vector2f>();
			if (bWantTriGroups) groups = new List<int>();
		}

		public DMesh3(DMesh3 copy, bool bCompact = false, bool bWantNormals = true, bool bWantColors = true, bool bWantUVs = true)
			: this(bWantNormals && copy.HasVertexNormals, bWantColors && copy.HasVertexColors, bWantUVs && copy.HasVertexUVs, copy.HasTriangleGroups)
		{
			// A copy keeps ids (gaps included) unless compacted, in which case vertices and triangles are renumbered densely in id order.
			var map = new Dictionary<int, int>();
			for (int vid = 0; vid < copy.MaxVertexID; vid++)
			{
				if (!copy.IsVertex(vid))
				{
					if (!bCompact)
					{
						RemoveVertexSlot(AppendVertex(copy.GetVertexAll(vid)));
					}
					continue;
				}
				map[vid] = AppendVertex(copy.GetVertexAll(vid));
			}
			for (int tid = 0; tid < copy.MaxTriangleID; tid++)
			{
				if (!copy.IsTriangle(tid))
				{
					if (!bCompact)
					{
						triangles.Add(Index3i.Zero);
						triangleAlive.Add(false);
						groups?.Add(0);
					}
					continue;
				}
				var t = copy.GetTriangle(tid);
				AppendTriangle(map[t.a], map[t.b], map[t.c], copy.HasTriangleGroups ? copy.GetTriangleGroup(tid) : 0);
			}
		}

		public DMesh3(DMesh3 copy, bool bCompact, MeshComponents flags)
			: this(copy, bCompact, (flags & MeshComponents.VertexNormals) != 0, (flags & MeshComponents.VertexColors) != 0, (flags & MeshComponents.VertexUVs) != 0)
		{
			if ((flags & MeshComponents.FaceGroups) == 0) groups = null;
		}

		public MeshComponents Components
		{
			get
			{
				var c = MeshComponents.None;
				if (HasVertexNormals) c |= MeshComponents.VertexNormals;
				if (HasVertexColors) c |= MeshComponents.VertexColors;
				if (HasVertexUVs) c |= MeshComponents.VertexUVs;
				if (HasTriangleGroups) c |= MeshComponents.FaceGroups;
				return c;
			}
		}

		void RemoveVertexSlot(int vid)
		{
			vertexAlive[vid] = false;
			vertexCount--;
		}

		public int VertexCount => vertexCount;
		public int TriangleCount => triangleCount;
		public int EdgeCount => edgeAlive.Count(a => a);
		public int MaxVertexID => vertices.Count;
		public int MaxTriangleID => triangles.Count;
		public int MaxEdgeID => edges.Count;

		public bool HasVertexNormals => normals != null;
		public bool HasVertexColors => colors != null;
		public bool HasVertexUVs => uvs != null;
		public bool HasTriangleGroups => groups != null;

		public void EnableVertexNormals(Vector3f initial_normal)
		{
			if (HasVertexNormals) return;
			normals = Enumerable.Repeat(initial_normal, vertices.Count).ToList();
		}
		public void DiscardVertexNormals() { normals = null; }
		public void EnableTriangleGroups(int initial_group = 0)
		{
			if (HasTriangleGroups) return;
			groups = Enumerable.Repeat(initial_group, triangles.Count).ToList();
		}

		public bool IsVertex(int vid) => vid >= 0 && vid < vertices.Count && vertexAlive[vid];
		public bool IsTriangle(int tid) => tid >= 0 && tid < triangles.Count && triangleAlive[tid];
		public bool IsEdge(int eid) => eid >= 0 && eid < edges.Count && edgeAlive[eid];

		public int AppendVertex(Vector3d v) => AppendVertex(new NewVertexInfo(v));

		public int AppendVertex(NewVertexInfo info)
		{
			int vid = vertices.Count;
			vertices.Add(info.v);
			vertexAlive.Add(true);
			normals?.Add(info.bHaveN ? info.n : Vector3f.AxisY);
			colors?.Add(info.bHaveC ? info.c : Vector3f.One);
			uvs?.Add(info.bHaveUV ? info.uv : Vector2f.Zero);
			vertexCount++;
			return vid;
		}

		public int AppendTriangle(int v0, int v1, int v2, int gid = -1) => AppendTriangle(new Index3i(v0, v1, v2), gid);

		/// <summary>
		/// Where an edge already has two triangles, the real DMesh3 refuses the triangle and
		/// returns NonManifoldID. This stub still appends it, and that edge keeps its first two
		/// triangles.
		/// </summary>
		public int AppendTriangle(Index3i tv, int gid = -1)
		{
			if (!IsVertex(tv.a) || !IsVertex(tv.b) || !IsVertex(tv.c))
				return InvalidID;
			if (tv.a == tv.b || tv.a == tv.c || tv.b == tv.c)
				return InvalidID;
			int tid = triangles.Count;
			triangles.Add(tv);
			triangleAlive.Add(true);
			groups?.Add(gid < 0 ? 0 : gid);
			triangleCount++;
			AddTriangleEdge(tid, tv.a, tv.b);
			AddTriangleEdge(tid, tv.b, tv.c);
			AddTriangleEdge(tid, tv.c, tv.a);
			return tid;
		}

		/// <summary>Named values attached to the mesh by its users.</summary>
		public Dictionary<string, object> Metadata { get; private set; }

		public void AttachMetadata(string key, object o)
		{
			if (Metadata == null) Metadata = new Dictionary<string, object>();
			Metadata[key] = o;
		}

		public const int InvalidID = -1;
		public const int NonManifoldID = -2;

		static long EdgeKey(int a, int b) => a < b ? ((long)a << 32) | (uint)b : ((long)b << 32) | (uint)a;

		void AddTriangleEdge(int tid, int a, int b)
		{
			long key = EdgeKey(a, b);
			if (edgeLookup.TryGetValue(key, out int eid))
			{
				var e = edges[eid];
				// A third triangle on one edge is not recorded (non-manifold edge keeps its first two).
				if (e.d == -1)
					edges[eid] = new Index4i(e.a, e.b, e.c, tid);
			}
			else
			{
				edgeLookup.Add(key, edges.Count);
				// The real DMesh3 stores each edge's vertex pair with the smaller id first. This
				// stub keeps the order of the first triangle that made the edge, so GetEdgeV and
				// GetEdge may give a and b swapped relative to the library.
				edges.Add(new Index4i(a, b, tid, -1));
				edgeAlive.Add(true);
			}
		}

		public Vector3d GetVertex(int vid) => vertices[vid];
		public void SetVertex(int vid, Vector3d v) { vertices[vid] = v; }
		public Vector3f GetVertexNormal(int vid) => normals != null ? normals[vid] : Vector3f.AxisY;
		public void SetVertexNormal(int vid, Vector3f n) { if (normals != null) normals[vid] = n; }
		public Vector3f GetVertexColor(int vid) => colors != null ? colors[vid] : Vector3f.One;
		public void SetVertexColor(int vid, Vector3f c) { if (colors != null) colors[vid] = c; }
		public Vector2f GetVertexUV(int vid) => uvs != null ? uvs[vid] : Vector2f.Zero;

		public NewVertexInfo GetVertexAll(int vid)
		{
			var info = new NewVertexInfo(vertices[vid]);
			if (normals != null) { info.n = normals[vid]; info.bHaveN = true; }
			if (colors != null) { info.c = colors[vid]; info.bHaveC = true; }
			if (uvs != null) { info.uv = uvs[vid]; info.bHaveUV = true; }
			return info;
		}

		public Index3i GetTriangle(int tid) => triangles[tid];
		public int GetTriangleGroup(int tid) => groups != null ? groups[tid] : 0;
		public void SetTriangleGroup(int tid, int gid) { if (groups != null) groups[tid] = gid; }

		public void GetTriVertices(int tid, ref Vector3d v0, ref Vector3d v1, ref Vector3d v2)
		{
			var t = triangles[tid];
			v0 = vertices[t.a]; v1 = vertices[t.b]; v2 = vertices[t.c];
		}

		public Vector3d GetTriNormal(int tid)
		{
			var t = triangles[tid];
			return (vertices[t.b] - vertices[t.a]).Cross(vertices[t.c] - vertices[t.a]).Normalized;
		}

		public double GetTriArea(int tid)
		{
			var t = triangles[tid];
			return 0.5 * (vertices[t.b] - vertices[t.a]).Cross(vertices[t.c] - vertices[t.a]).Length;
		}

		public Vector3d GetTriCentroid(int tid)
		{
			var t = triangles[tid];
			return (vertices[t.a] + vertices[t.b] + vertices[t.c]) / 3.0;
		}

		/// <summary>(vertex a, vertex b, triangle 0, triangle 1 or -1 on a boundary edge).</summary>
		public Index4i GetEdge(int eid) => edges[eid];
		public Index2i GetEdgeV(int eid) => new Index2i(edges[eid].a, edges[eid].b);
		public Index2i GetEdgeT(int eid) => new Index2i(edges[eid].c, edges[eid].d);
		public bool IsBoundaryEdge(int eid) => edges[eid].d == -1;

		public int FindEdge(int a, int b) => edgeLookup.TryGetValue(EdgeKey(a, b), out int eid) ? eid : InvalidID;

		public IEnumerable<int> VertexIndices()
		{
			for (int i = 0; i < vertices.Count; i++)
				if (vertexAlive[i]) yield return i;
		}

		public IEnumerable<int> TriangleIndices()
		{
			for (int i = 0; i < triangles.Count; i++)
				if (triangleAlive[i]) yield return i;
		}

		public IEnumerable<int> EdgeIndices() => Enumerable.Range(0, edges.Count).Where(e => edgeAlive[e]);

		public IEnumerable<int> BoundaryEdgeIndices()
		{
			for (int i = 0; i < edges.Count; i++)
				if (edgeAlive[i] && edges[i].d == -1) yield return i;
		}

		public IEnumerable<Vector3d> Vertices()
		{
			for (int i = 0; i < vertices.Count; i++)
				if (vertexAlive[i]) yield return vertices[i];
		}

		public IEnumerable<Index3i> Triangles()
		{
			for (int i = 0; i < triangles.Count; i++)
				if (triangleAlive[i]) yield return triangles[i];
		}

		/// <summary>True when every edge has two triangles.</summary>
		public bool IsClosed() => EdgeIndices().All(e => edges[e].d != -1);

		/// <summary>Same as IsClosed() (this stand-in keeps no cache).</summary>
		public bool CachedIsClosed => IsClosed();

		/// <summary>True when an open (boundary) edge touches the vertex.</summary>
		public bool IsBoundaryVertex(int vID)
		{
			foreach (int eid in VtxEdgesItr(vID))
				if (edges[eid].d == -1) return true;
			return false;
		}

		public AxisAlignedBox3d GetBounds()
		{
			var box = AxisAlignedBox3d.Empty;
			foreach (var v in Vertices())
				box.Contain(v);
			return box;
		}

		public AxisAlignedBox3d CachedBounds => GetBounds();

		public void Translate(Vector3d d)
		{
			for (int i = 0; i < vertices.Count; i++)
				vertices[i] = vertices[i] + d;
		}

		/// <summary>Ids of the edges that touch the vertex.</summary>
		public IEnumerable<int> VtxEdgesItr(int vID)
		{
			for (int eid = 0; eid < edges.Count; eid++)
				if (edgeAlive[eid] && (edges[eid].a == vID || edges[eid].b == vID)) yield return eid;
		}

		/// <summary>Ids of the triangles that use the vertex.</summary>
		/// <summary>Ids of the vertices joined to the vertex by an edge.</summary>
		public IEnumerable<int> VtxVerticesItr(int vID)
		{
			foreach (int eid in VtxEdgesItr(vID))
				yield return edges[eid].a == vID ? edges[eid].b : edges[eid].a;
		}

		/// <summary>Normal at barycentric (b0, b1, b2) in the triangle: the blend of its vertex normals (the face normal without vertex normals), unit length.</summary>
		public Vector3d GetTriBaryNormal(int tid, double b0, double b1, double b2)
		{
			if (normals == null) return GetTriNormal(tid);
			var t = triangles[tid];
			Vector3d n0 = new Vector3d(normals[t.a]), n1 = new Vector3d(normals[t.b]), n2 = new Vector3d(normals[t.c]);
			var n = n0 * b0 + n1 * b1 + n2 * b2;
			n.Normalize();
			return n;
		}

		public IEnumerable<int> VtxTrianglesItr(int vID)
		{
			for (int tid = 0; tid < triangles.Count; tid++)
			{
				if (!triangleAlive[tid]) continue;
				var t = triangles[tid];
				if (t.a == vID || t.b == vID || t.c == vID) yield return tid;
			}
		}

		/// <summary>The ids of the triangle's edges ab, bc, ca.</summary>
		public Index3i GetTriEdges(int tid)
		{
			var t = triangles[tid];
			return new Index3i(FindEdge(t.a, t.b), FindEdge(t.b, t.c), FindEdge(t.c, t.a));
		}

		/// <summary>The triangles across the edges ab, bc, ca (InvalidID where an edge is on the boundary).</summary>
		public Index3i GetTriNeighbourTris(int tid)
		{
			var e = GetTriEdges(tid);
			int Other(int eid)
			{
				if (eid == InvalidID) return InvalidID;
				var et = GetEdgeT(eid);
				return et.a == tid ? et.b : et.a;
			}
			return new Index3i(Other(e.a), Other(e.b), Other(e.c));
		}

		// Takes the triangle off one of its edges; an edge left with no triangle dies.
		void RemoveTriangleEdge(int tid, int a, int b)
		{
			long key = EdgeKey(a, b);
			if (!edgeLookup.TryGetValue(key, out int eid)) return;
			var e = edges[eid];
			if (e.d == tid) e = new Index4i(e.a, e.b, e.c, -1);
			else if (e.c == tid) e = new Index4i(e.a, e.b, e.d, -1);
			edges[eid] = e;
			if (e.c == -1)
			{
				edgeAlive[eid] = false;
				edgeLookup.Remove(key);
			}
		}

		void RemoveIsolatedVertex(int vid)
		{
			if (IsVertex(vid) && !VtxTrianglesItr(vid).Any())
				RemoveVertexSlot(vid);
		}

		/// <summary>
		/// bPreserveManifold is ignored here. In the real DMesh3 it makes the removal fail rather
		/// than leave a bowtie vertex.
		/// </summary>
		public MeshResult RemoveTriangle(int tID, bool bRemoveIsolatedVertices = true, bool bPreserveManifold = false)
		{
			if (!IsTriangle(tID)) return MeshResult.Failed_NotATriangle;
			var t = triangles[tID];
			RemoveTriangleEdge(tID, t.a, t.b);
			RemoveTriangleEdge(tID, t.b, t.c);
			RemoveTriangleEdge(tID, t.c, t.a);
			triangleAlive[tID] = false;
			triangleCount--;
			if (bRemoveIsolatedVertices)
			{
				RemoveIsolatedVertex(t.a);
				RemoveIsolatedVertex(t.b);
				RemoveIsolatedVertex(t.c);
			}
			return MeshResult.Ok;
		}

		public MeshResult SetTriangle(int tID, Index3i newv, bool bRemoveIsolatedVertices = true)
		{
			if (!IsTriangle(tID)) return MeshResult.Failed_NotATriangle;
			if (!IsVertex(newv.a) || !IsVertex(newv.b) || !IsVertex(newv.c)) return MeshResult.Failed_NotAVertex;
			if (newv.a == newv.b || newv.a == newv.c || newv.b == newv.c) return MeshResult.Failed_InvalidNeighbourhood;
			var t = triangles[tID];
			RemoveTriangleEdge(tID, t.a, t.b);
			RemoveTriangleEdge(tID, t.b, t.c);
			RemoveTriangleEdge(tID, t.c, t.a);
			triangles[tID] = newv;
			AddTriangleEdge(tID, newv.a, newv.b);
			AddTriangleEdge(tID, newv.b, newv.c);
			AddTriangleEdge(tID, newv.c, newv.a);
			if (bRemoveIsolatedVertices)
			{
				RemoveIsolatedVertex(t.a);
				RemoveIsolatedVertex(t.b);
				RemoveIsolatedVertex(t.c);
			}
			return MeshResult.Ok;
		}

		/// <summary>Turns every triangle over ((a, b, c) becomes (b, a, c), its edges kept); with bFlipNormals the vertex normals are negated too.</summary>
		public void ReverseOrientation(bool bFlipNormals = true)
		{
			for (int tid = 0; tid < triangles.Count; tid++)
			{
				if (!triangleAlive[tid]) continue;
				var t = triangles[tid];
				triangles[tid] = new Index3i(t.b, t.a, t.c);
			}
			if (bFlipNormals && normals != null)
				for (int vid = 0; vid < normals.Count; vid++)
					normals[vid] = -normals[vid];
		}

		public MeshResult RemoveVertex(int vID, bool bRemoveAllTriangles = true, bool bPreserveManifold = false)
		{
			if (!IsVertex(vID)) return MeshResult.Failed_NotAVertex;
			var tris = VtxTrianglesItr(vID).ToList();
			if (tris.Count > 0 && !bRemoveAllTriangles) return MeshResult.Failed_VertexStillReferenced;
			foreach (int tid in tris)
				RemoveTriangle(tid, false, bPreserveManifold);
			RemoveVertexSlot(vID);
			return MeshResult.Ok;
		}

		/// <summary>The new vertex, and the edge from it to the edge's second vertex.</summary>
		public struct EdgeSplitInfo
		{
			/// <summary>
			/// The real EdgeSplitInfo also reports whether the edge was on the boundary and the
			/// other new edges and triangles. This stub fills only these three fields.
			/// </summary>
			public int eSplit;
			public int vNew;
			public int eNewBN;
		}

		/// <summary>Puts a new vertex on the edge at split_t (0 at its first vertex, 1 at its second) and splits the edge's triangles in two, keeping their winding.</summary>
		public MeshResult SplitEdge(int eab, out EdgeSplitInfo split, double split_t = 0.5)
		{
			split = new EdgeSplitInfo { eSplit = eab, vNew = InvalidID, eNewBN = InvalidID };
			if (!IsEdge(eab)) return MeshResult.Failed_NotAnEdge;
			var e = edges[eab];
			int a = e.a, b = e.b;
			// The real DMesh3 gives the new vertex the endpoints' averaged colour and UV and their
			// averaged, renormalised normal. This stub copies vertex a's attributes unchanged and
			// interpolates only the position.
			var info = GetVertexAll(a);
			info.v = Vector3d.Lerp(vertices[a], vertices[b], split_t);
			int n = AppendVertex(info);
			foreach (int tid in new[] { e.c, e.d })
			{
				if (tid < 0) continue;
				var t = triangles[tid];
				var first = t;
				var second = t;
				for (int k = 0; k < 3; k++)
				{
					if (t[k] == b) first[k] = n;
					if (t[k] == a) second[k] = n;
				}
				SetTriangle(tid, first, false);
				AppendTriangle(second, GetTriangleGroup(tid));
			}
			split.vNew = n;
			split.eNewBN = FindEdge(b, n);
			return MeshResult.Ok;
		}

		/// <summary>Renumbers vertices, triangles and edges densely, dropping removed ones.</summary>
		public void CompactInPlace(bool bComputeCompactInfo = false)
		{
			// bComputeCompactInfo is ignored and nothing is returned. The real method returns a
			// CompactInfo holding the old-to-new id maps when that flag is set.
			var compact = new DMesh3(this, true);
			vertices.Clear(); vertices.AddRange(compact.vertices);
			vertexAlive.Clear(); vertexAlive.AddRange(compact.vertexAlive);
			normals = compact.normals; colors = compact.colors; uvs = compact.uvs; groups = compact.groups;
			triangles.Clear(); triangles.AddRange(compact.triangles);
			triangleAlive.Clear(); triangleAlive.AddRange(compact.triangleAlive);
			edges.Clear(); edges.AddRange(compact.edges);
			edgeAlive.Clear(); edgeAlive.AddRange(compact.edgeAlive);
			edgeLookup.Clear();
			foreach (var kv in compact.edgeLookup) edgeLookup.Add(kv.Key, kv.Value);
			vertexCount = compact.vertexCount;
			triangleCount = compact.triangleCount;
		}
	}
}
