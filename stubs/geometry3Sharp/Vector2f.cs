// Stand-in for geometry3Sharp's Vector2f: a 2D float vector (texture coordinates).
using System;

namespace g3
{
	public struct Vector2f
	{
		public float x;
		public float y;

		public Vector2f(float x, float y) { this.x = x; this.y = y; }
		public Vector2f(double x, double y) { this.x = (float)x; this.y = (float)y; }

		public static readonly Vector2f Zero = new Vector2f(0f, 0f);

		public float DistanceSquared(Vector2f v) { float dx = v.x - x, dy = v.y - y; return dx * dx + dy * dy; }
		public float Distance(Vector2f v) => (float)Math.Sqrt(DistanceSquared(v));
	}
}
