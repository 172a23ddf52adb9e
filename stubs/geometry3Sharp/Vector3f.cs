// Stand-in for geometry3Sharp's Vector3f: a 3D float vector (normals, colours) with the arithmetic its callers use.
using System;

namespace g3
{
	public struct Vector3f : IEquatable<Vector3f>
	{
		public float x;
		public float y;
		public float z;

		public Vector3f(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public Vector3f(double x, double y, double z) { this.x = (float)x; this.y = (float)y; this.z = (float)z; }
		public Vector3f(Vector3f copy) { x = copy.x; y = copy.y; z = copy.z; }
		public Vector3f(Vector3d copy) { x = (float)copy.x; y = (float)copy.y; z = (float)copy.z; }

		public static readonly Vector3f Zero = new Vector3f(0f, 0f, 0f);
		public static readonly Vector3f One = new Vector3f(1f, 1f, 1f);
		public static readonly Vector3f AxisX = new Vector3f(1f, 0f, 0f);
		public static readonly Vector3f AxisY = new Vector3f(0f, 1f, 0f);
		public static readonly Vector3f AxisZ = new Vector3f(0f, 0f, 1f);

		public float this[int i]
		{
			get { return i == 0 ? x : (i == 1 ? y : z); }
			set { if (i == 0) x = value; else if (i == 1) y = value; else z = value; }
		}

		public float LengthSquared => x * x + y * y + z * z;
		public float Length => (float)Math.Sqrt(LengthSquared);

		public Vector3f Normalized
		{
			get { float l = Length; return l > 1e-12f ? new Vector3f(x / l, y / l, z / l) : Zero; }
		}

		public float Normalize(float epsilon = 1e-12f)
		{
			float l = Length;
			if (l > epsilon) { x /= l; y /= l; z /= l; }
			else { l = 0; x = y = z = 0; }
			return l;
		}

		public float Dot(Vector3f v) => x * v.x + y * v.y + z * v.z;
		public static float Dot(Vector3f a, Vector3f b) => a.Dot(b);
		public Vector3f Cross(Vector3f v) => new Vector3f(y * v.z - z * v.y, z * v.x - x * v.z, x * v.y - y * v.x);
		public float DistanceSquared(Vector3f v) { float dx = v.x - x, dy = v.y - y, dz = v.z - z; return dx * dx + dy * dy + dz * dz; }
		public float Distance(Vector3f v) => (float)Math.Sqrt(DistanceSquared(v));

		public static Vector3f Lerp(Vector3f a, Vector3f b, float t) => new Vector3f(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);

		public static Vector3f operator +(Vector3f a, Vector3f b) => new Vector3f(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3f operator -(Vector3f a, Vector3f b) => new Vector3f(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3f operator -(Vector3f a) => new Vector3f(-a.x, -a.y, -a.z);
		public static Vector3f operator *(Vector3f a, float f) => new Vector3f(a.x * f, a.y * f, a.z * f);
		public static Vector3f operator *(float f, Vector3f a) => new Vector3f(a.x * f, a.y * f, a.z * f);
		public static Vector3f operator /(Vector3f a, float f) => new Vector3f(a.x / f, a.y / f, a.z / f);
		public static bool operator ==(Vector3f a, Vector3f b) => a.x == b.x && a.y == b.y && a.z == b.z;
		public static bool operator !=(Vector3f a, Vector3f b) => !(a == b);

		public bool Equals(Vector3f other) => this == other;
		public override bool Equals(object obj) => obj is Vector3f v && this == v;
		public override int GetHashCode() => (x.GetHashCode() * 397 ^ y.GetHashCode()) * 397 ^ z.GetHashCode();
		public override string ToString() => string.Format("{0:F8} {1:F8} {2:F8}", x, y, z);
	}
}
