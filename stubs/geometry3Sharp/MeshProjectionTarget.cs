// Stand-in for geometry3Sharp's MeshProjectionTarget: the surface a refined mesh is pulled back to: points go to the nearest point of the mesh's triangles.
namespace g3
{
	public class MeshProjectionTarget
	{
		private DMeshAABBTree3 m_Spatial;

		public MeshProjectionTarget(DMesh3 mesh) { Mesh = mesh; }

		public MeshProjectionTarget(DMesh3 mesh, DMeshAABBTree3 spatial)
		{
			Mesh = mesh;
			m_Spatial = spatial;
		}

		public DMesh3 Mesh { get; }

		public DMeshAABBTree3 Spatial => m_Spatial ?? (m_Spatial = new DMeshAABBTree3(Mesh, true));

		/// <summary>A target on a copy of the mesh, so later changes to the mesh do not move it.</summary>
		public static MeshProjectionTarget Auto(DMesh3 mesh, bool bMinimal = false) => new MeshProjectionTarget(new DMesh3(mesh));

		public Vector3d Project(Vector3d point)
		{
			int tid = Spatial.FindNearestTriangle(point);
			return tid < 0 ? point : Spatial.NearestPointOnTriangle(tid, point);
		}
	}
}
