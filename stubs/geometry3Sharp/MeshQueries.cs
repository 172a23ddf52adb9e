// Stand-in for geometry3Sharp's MeshQueries: queries against single triangles of a mesh.
namespace g3
{
	public static class MeshQueries
	{
		/// <summary>Where the ray meets triangle tid of the mesh.</summary>
		public static IntrRay3Triangle3 TriangleIntersection(DMesh3 mesh, int tid, Ray3d ray)
		{
			var tv = mesh.GetTriangle(tid);
			return new IntrRay3Triangle3(ray, mesh.GetVertex(tv.a), mesh.GetVertex(tv.b), mesh.GetVertex(tv.c));
		}
	}
}
