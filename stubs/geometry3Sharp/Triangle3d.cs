// Stand-in for geometry3Sharp's Triangle3d: three corner points.
namespace g3
{
	public struct Triangle3d
	{
		public Vector3d V0, V1, V2;

		public Triangle3d(Vector3d v0, Vector3d v1, Vector3d v2) { V0 = v0; V1 = v1; V2 = v2; }
	}
}
