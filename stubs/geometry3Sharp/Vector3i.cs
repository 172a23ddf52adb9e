// Stand-in for geometry3Sharp's Vector3i: an integer 3D index (grid cell).
using System;

namespace g3
{
	public struct Vector3i : IEquatable<Vector3i>
	{
		public int x;
		public int y;
		public int z;

		public Vector3i(int x, int y, int z) { this.x = x; this.y = y; this.z = z; }

		public bool Equals(Vector3i other) => x == other.x && y == other.y && z == other.z;
		public override bool Equals(object obj) => obj is Vector3i other && Equals(other);
		public override int GetHashCode() => (x * 73856093) ^ (y * 19349663) ^ (z * 83492791);
		public static bool operator ==(Vector3i a, Vector3i b) => a.Equals(b);
		public static bool operator !=(Vector3i a, Vector3i b) => !a.Equals(b);
	}
}
