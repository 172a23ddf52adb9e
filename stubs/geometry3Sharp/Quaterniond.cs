// Stand-in for geometry3Sharp's Quaterniond: a rotation as a unit quaternion (x, y, z the vector part, w the scalar part).
using System;

namespace g3
{
	public struct Quaterniond
	{
		public double x, y, z, w;

		public Quaterniond(double x, double y, double z, double w) { this.x = x; this.y = y; this.z = z; this.w = w; }

		/// <summary>No rotation.</summary>
		public static readonly Quaterniond Identity = new Quaterniond(0, 0, 0, 1);

		/// <summary>The rotation b followed by the rotation a.</summary>
		public static Quaterniond operator *(Quaterniond a, Quaterniond b) => new Quaterniond(
			a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
			a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
			a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
			a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);

		/// <summary>The vector rotated by the quaternion.</summary>
		public static Vector3d operator *(Quaterniond q, Vector3d v)
		{
			// v + 2 w (u x v) + 2 u x (u x v), u the vector part.
			var u = new Vector3d(q.x, q.y, q.z);
			Vector3d t = 2 * u.Cross(v);
			return v + q.w * t + u.Cross(t);
		}

		/// <summary>The same rotation with length 1.</summary>
		public Quaterniond Normalized
		{
			get
			{
				double l = Math.Sqrt(x * x + y * y + z * z + w * w);
				return l > 0 ? new Quaterniond(x / l, y / l, z / l, w / l) : Identity;
			}
		}
	}
}
