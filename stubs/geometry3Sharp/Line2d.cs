// Stand-in for geometry3Sharp's Line2d: an infinite 2D line through Origin along a unit Direction.
namespace g3
{
	public struct Line2d
	{
		public Vector2d Origin;
		public Vector2d Direction;

		public Line2d(Vector2d origin, Vector2d direction) { Origin = origin; Direction = direction; }

		/// <summary>Signed distance of p from the line, positive on the left of Direction.</summary>
		public double SignedDistance(Vector2d p) => Direction.Cross(p - Origin);
		public double DistanceSquared(Vector2d p) { double d = SignedDistance(p); return d * d; }
		public Vector2d PointAt(double t) => Origin + t * Direction;
		public double Project(Vector2d p) => (p - Origin).Dot(Direction);
	}
}
