// Stand-in for geometry3Sharp's Ray3d: a half-line from Origin along a unit Direction.
namespace g3
{
	public struct Ray3d
	{
		public Vector3d Origin;
		public Vector3d Direction;

		public Ray3d(Vector3d origin, Vector3d direction, bool bIsNormalized = false)
		{
			Origin = origin;
			Direction = bIsNormalized ? direction : direction.Normalized;
		}

		public Vector3d PointAt(double d) => Origin + Direction * d;
	}
}
