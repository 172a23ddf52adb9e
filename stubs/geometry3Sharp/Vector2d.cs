// Stand-in for geometry3Sharp's Vector2d: a 2D double vector with the arithmetic its callers use.
using System;

namespace g3
{
	public struct Vector2d : IEquatable<Vector2d>
	{
		public double x;
		public double y;

		public Vector2d(double x, double y) { this.x = x; this.y = y; }
		public Vector2d(Vector2d copy) { x = copy.x; y = copy.y; }

		public static readonly Vector2d Zero = new Vector2d(0, 0);
		public static readonly Vector2d AxisX = new Vector2d(1, 0);
		public static readonly Vector2d AxisY = new Vector2d(0, 1);

		public double this[int i]
		{
			get { return i == 0 ? x : y; }
			set { if (i == 0) x = value; else y = value; }
		}

		public double LengthSquared => x * x + y * y;
		public double Length => Math.Sqrt(x * x + y * y);

		public Vector2d Normalized
		{
			get { double l = Length; return l > MathUtil.Epsilon ? new Vector2d(x / l, y / l) : Zero; }
		}

		public double Normalize(double epsilon = MathUtil.Epsilon)
		{
			double l = Length;
			if (l > epsilon) { x /= l; y /= l; }
			else { l = 0; x = y = 0; }
			return l;
		}

		public Vector2d Perp => new Vector2d(y, -x);

		public double Dot(Vector2d v) => x * v.x + y * v.y;
		public static double Dot(Vector2d a, Vector2d b) => a.x * b.x + a.y * b.y;
		/// <summary>Unsigned angle between a and b in radians (0..pi), from their normalized dot product.</summary>
		public static double AngleR(Vector2d a, Vector2d b) => Math.Acos(Math.Max(-1, Math.Min(1, Dot(a.Normalized, b.Normalized))));
		/// <summary>z of the 3D cross product: positive when v lies counter-clockwise of this.</summary>
		public double Cross(Vector2d v) => x * v.y - y * v.x;
		public double DistanceSquared(Vector2d v) { double dx = v.x - x, dy = v.y - y; return dx * dx + dy * dy; }
		public double Distance(Vector2d v) => Math.Sqrt(DistanceSquared(v));
		public bool EpsilonEqual(Vector2d v, double epsilon) => Math.Abs(x - v.x) <= epsilon && Math.Abs(y - v.y) <= epsilon;

		public static Vector2d Lerp(Vector2d a, Vector2d b, double t) => new Vector2d(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t);

		public static Vector2d operator +(Vector2d a, Vector2d b) => new Vector2d(a.x + b.x, a.y + b.y);
		public static Vector2d operator -(Vector2d a, Vector2d b) => new Vector2d(a.x - b.x, a.y - b.y);
		public static Vector2d operator -(Vector2d a) => new Vector2d(-a.x, -a.y);
		public static Vector2d operator *(Vector2d a, double f) => new Vector2d(a.x * f, a.y * f);
		public static Vector2d operator *(double f, Vector2d a) => new Vector2d(a.x * f, a.y * f);
		public static Vector2d operator /(Vector2d a, double f) => new Vector2d(a.x / f, a.y / f);
		public static bool operator ==(Vector2d a, Vector2d b) => a.x == b.x && a.y == b.y;
		public static bool operator !=(Vector2d a, Vector2d b) => !(a == b);

		public bool Equals(Vector2d other) => this == other;
		public override bool Equals(object obj) => obj is Vector2d v && this == v;
		public override int GetHashCode() => x.GetHashCode() * 397 ^ y.GetHashCode();
		public override string ToString() => string.Format("{0:F8} {1:F8}", x, y);
	}
}
