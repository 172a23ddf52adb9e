// Stand-in for geometry3Sharp's MeshNormals: per-vertex normals as the area-weighted mean of the triangle normals around each vertex.
using System.Collections.Generic;

namespace g3
{
	public class MeshNormals
	{
		public DMesh3 Mesh;
		public Vector3d[] Normals;

		public MeshNormals(DMesh3 mesh)
		{
			Mesh = mesh;
			Normals = new Vector3d[mesh.MaxVertexID];
		}

		public void Compute()
		{
			Normals = new Vector3d[Mesh.MaxVertexID];
			foreach (int tid in Mesh.TriangleIndices())
			{
				var t = Mesh.GetTriangle(tid);
				Vector3d a = Mesh.GetVertex(t.a), b = Mesh.GetVertex(t.b), c = Mesh.GetVertex(t.c);
				// The cross product's length is twice the area, so larger triangles weigh more.
				var n = (b - a).Cross(c - a);
				Normals[t.a] += n;
				Normals[t.b] += n;
				Normals[t.c] += n;
			}
			for (int i = 0; i < Normals.Length; i++)
				Normals[i] = Normals[i].Normalized;
		}

		/// <summary>Writes the normals into the mesh, giving it vertex normals first when it has none.</summary>
		public void CopyTo(DMesh3 target)
		{
			if (!target.HasVertexNormals)
				target.EnableVertexNormals(Vector3f.AxisY);
			foreach (int vid in target.VertexIndices())
				if (vid < Normals.Length)
					target.SetVertexNormal(vid, new Vector3f(Normals[vid]));
		}

		public static void QuickCompute(DMesh3 mesh)
		{
			var normals = new MeshNormals(mesh);
			normals.Compute();
			normals.CopyTo(mesh);
		}
	}
}
