// Stand-in for geometry3Sharp's Vector3d: a 3D double vector with the arithmetic its callers use.
using System;

namespace g3
{
	public struct Vector3d : IEquatable<Vector3d>
	{
		public double x;
		public double y;
		public double z;

		public Vector3d(double x, double y, double z) { this.x = x; this.y = y; this.z = z; }
		/// <summary>All three components set to f.</summary>
		public Vector3d(double f) { x = f; y = f; z = f; }
		public Vector3d(Vector3d copy) { x = copy.x; y = copy.y; z = copy.z; }
		public Vector3d(Vector3f copy) { x = copy.x; y = copy.y; z = copy.z; }
		public Vector3d(double[] v) { x = v[0]; y = v[1]; z = v[2]; }

		public static readonly Vector3d Zero = new Vector3d(0, 0, 0);
		public static readonly Vector3d One = new Vector3d(1, 1, 1);
		public static readonly Vector3d AxisX = new Vector3d(1, 0, 0);
		public static readonly Vector3d AxisY = new Vector3d(0, 1, 0);
		public static readonly Vector3d AxisZ = new Vector3d(0, 0, 1);
		public static readonly Vector3d MaxValue = new Vector3d(double.MaxValue, double.MaxValue, double.MaxValue);
		public static readonly Vector3d MinValue = new Vector3d(double.MinValue, double.MinValue, double.MinValue);

		public double this[int i]
		{
			get { return i == 0 ? x : (i == 1 ? y : z); }
			set { if (i == 0) x = value; else if (i == 1) y = value; else z = value; }
		}

		public Vector2d xy => new Vector2d(x, y);
		public Vector2d xz => new Vector2d(x, z);
		public Vector2d yz => new Vector2d(y, z);
		public double LengthSquared => x * x + y * y + z * z;
		public double Length => Math.Sqrt(LengthSquared);

		public Vector3d Normalized
		{
			get { double l = Length; return l > MathUtil.Epsilon ? new Vector3d(x / l, y / l, z / l) : Zero; }
		}

		public double Normalize(double epsilon = MathUtil.Epsilon)
		{
			double l = Length;
			if (l > epsilon) { x /= l; y /= l; z /= l; }
			else { l = 0; x = y = z = 0; }
			return l;
		}

		public double Dot(Vector3d v) => x * v.x + y * v.y + z * v.z;
		/// <summary>The angle to v in degrees (0 to 180).</summary>
		public double AngleD(Vector3d v) { double l = Length * v.Length; return l == 0 ? 0 : Math.Acos(Math.Max(-1, Math.Min(1, Dot(v) / l))) * 180.0 / Math.PI; }
		public static double Dot(Vector3d a, Vector3d b) => a.Dot(b);
		public Vector3d Cross(Vector3d v) => new Vector3d(y * v.z - z * v.y, z * v.x - x * v.z, x * v.y - y * v.x);
		public static Vector3d Cross(Vector3d a, Vector3d b) => a.Cross(b);
		public Vector3d UnitCross(Vector3d v) => Cross(v).Normalized;
		public double DistanceSquared(Vector3d v) { double dx = v.x - x, dy = v.y - y, dz = v.z - z; return dx * dx + dy * dy + dz * dz; }
		public double Distance(Vector3d v) => Math.Sqrt(DistanceSquared(v));
		public static double Distance(Vector3d a, Vector3d b) => a.Distance(b);
		public bool EpsilonEqual(Vector3d v, double epsilon) => Math.Abs(x - v.x) <= epsilon && Math.Abs(y - v.y) <= epsilon && Math.Abs(z - v.z) <= epsilon;

		public static Vector3d Lerp(Vector3d a, Vector3d b, double t) => new Vector3d(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);

		public static Vector3d operator +(Vector3d a, Vector3d b) => new Vector3d(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3d operator -(Vector3d a, Vector3d b) => new Vector3d(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3d operator -(Vector3d a) => new Vector3d(-a.x, -a.y, -a.z);
		public static Vector3d operator *(Vector3d a, double f) => new Vector3d(a.x * f, a.y * f, a.z * f);
		public static Vector3d operator *(double f, Vector3d a) => new Vector3d(a.x * f, a.y * f, a.z * f);
		public static Vector3d operator /(Vector3d a, double f) => new Vector3d(a.x / f, a.y / f, a.z / f);
		public static bool operator ==(Vector3d a, Vector3d b) => a.x == b.x && a.y == b.y && a.z == b.z;
		public static bool operator !=(Vector3d a, Vector3d b) => !(a == b);
		public static implicit operator Vector3d(Vector3f v) => new Vector3d(v.x, v.y, v.z);
		public static explicit operator Vector3f(Vector3d v) => new Vector3f((float)v.x, (float)v.y, (float)v.z);

		public bool Equals(Vector3d other) => this == other;
		public override bool Equals(object obj) => obj is Vector3d v && this == v;
		public override int GetHashCode() => (x.GetHashCode() * 397 ^ y.GetHashCode()) * 397 ^ z.GetHashCode();
		public override string ToString() => string.Format("{0:F8} {1:F8} {2:F8}", x, y, z);
	}
}
