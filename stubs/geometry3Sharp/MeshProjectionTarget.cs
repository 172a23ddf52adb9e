// Stand-in for geometry3Sharp's MeshProjectionTarget: projects points onto the nearest point of a mesh's surface.
namespace g3
{
	public class MeshProjectionTarget
	{
		public MeshProjectionTarget(DMesh3 mesh, DMeshAABBTree3 spatial)
		{
			Mesh = mesh;
			Spatial = spatial;
		}

		public DMesh3 Mesh { get; }

		public DMeshAABBTree3 Spatial { get; }

		public Vector3d Project(Vector3d point)
		{
			int tid = Spatial.FindNearestTriangle(point);
			return tid < 0 ? point : Spatial.NearestPointOnTriangle(tid, point);
		}
	}
}
