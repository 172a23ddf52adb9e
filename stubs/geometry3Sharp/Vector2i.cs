// Stand-in for geometry3Sharp's Vector2i: a 2D integer vector.
namespace g3
{
	public struct Vector2i
	{
		public int x;
		public int y;

		public Vector2i(int x, int y) { this.x = x; this.y = y; }

		public int LengthSquared => x * x + y * y;

		public static Vector2i operator -(Vector2i a, Vector2i b) => new Vector2i(a.x - b.x, a.y - b.y);
		public static Vector2i operator +(Vector2i a, Vector2i b) => new Vector2i(a.x + b.x, a.y + b.y);
	}
}
