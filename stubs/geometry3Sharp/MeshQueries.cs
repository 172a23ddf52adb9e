// Stand-in for geometry3Sharp's MeshQueries: queries against single triangles of a mesh, and the frame at the nearest surface point.
namespace g3
{
	public static class MeshQueries
	{
		/// <summary>Where the ray meets triangle tid of the mesh.</summary>
		/// <summary>
		/// The frame at the point of the mesh nearest to the query (through the tree): origin on the
		/// surface, Z the normal there (interpolated vertex normals, or the face normal when forced or
		/// the mesh has none). An origin at the query and Z up when no triangle is found.
		/// </summary>
		public static Frame3f NearestPointFrame(DMesh3 mesh, DMeshAABBTree3 spatial, Vector3d query, bool bForceFaceNormal = false)
		{
			int tid = spatial.FindNearestTriangle(query);
			if (tid < 0)
				return new Frame3f(new Vector3f(query), Vector3f.AxisZ);
			Vector3d v0 = Vector3d.Zero, v1 = Vector3d.Zero, v2 = Vector3d.Zero;
			mesh.GetTriVertices(tid, ref v0, ref v1, ref v2);
			var triangle = new Triangle3d(v0, v1, v2);
			DistPoint3Triangle3.DistanceSqr(ref query, ref triangle, out Vector3d closest, out Vector3d bary);
			Vector3d normal = bForceFaceNormal || !mesh.HasVertexNormals
				? mesh.GetTriNormal(tid)
				: mesh.GetTriBaryNormal(tid, bary.x, bary.y, bary.z);
			return new Frame3f(new Vector3f(closest), new Vector3f(normal.Normalized));
		}

		public static IntrRay3Triangle3 TriangleIntersection(DMesh3 mesh, int tid, Ray3d ray)
		{
			var tv = mesh.GetTriangle(tid);
			return new IntrRay3Triangle3(ray, mesh.GetVertex(tv.a), mesh.GetVertex(tv.b), mesh.GetVertex(tv.c));
		}
	}
}
