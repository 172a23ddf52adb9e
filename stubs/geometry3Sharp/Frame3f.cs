// Stand-in for geometry3Sharp's Frame3f: an origin with a Z axis (the X and Y axes are made perpendicular to it).
namespace g3
{
	public struct Frame3f
	{
		public Vector3f Origin;
		public Vector3f Z;

		public Frame3f(Vector3f origin, Vector3f z)
		{
			Origin = origin;
			Z = z;
		}
	}
}
