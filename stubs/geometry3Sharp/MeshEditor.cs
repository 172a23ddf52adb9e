// Stand-in for geometry3Sharp's MeshEditor: edits that add to a mesh (appending another mesh) or take from it (removing triangles).
using System.Collections.Generic;

namespace g3
{
	public class MeshEditor
	{
		public DMesh3 Mesh;

		public MeshEditor(DMesh3 mesh) { Mesh = mesh; }

		/// <summary>Adds the source mesh's vertices (with normals, colours, UVs) and triangles (with groups) to the target.</summary>
		public static void Append(DMesh3 appendTo, DMesh3 append)
		{
			var map = new Dictionary<int, int>();
			foreach (int vid in append.VertexIndices())
				map[vid] = appendTo.AppendVertex(append.GetVertexAll(vid));
			foreach (int tid in append.TriangleIndices())
			{
				var t = append.GetTriangle(tid);
				appendTo.AppendTriangle(map[t.a], map[t.b], map[t.c], append.GetTriangleGroup(tid));
			}
		}

		/// <summary>Removes the given triangles (those still in the mesh); vertices left without a triangle go too when asked.</summary>
		public static bool RemoveTriangles(DMesh3 mesh, IEnumerable<int> triangles, bool autoRemoveIsolatedVertices = true)
		{
			bool ok = true;
			foreach (int tid in triangles)
			{
				if (!mesh.IsTriangle(tid)) continue;
				ok &= mesh.RemoveTriangle(tid, autoRemoveIsolatedVertices) == MeshResult.Ok;
			}
			return ok;
		}
	}
}
