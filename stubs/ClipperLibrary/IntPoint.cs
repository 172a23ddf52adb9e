// Stand-in for Clipper's IntPoint: a point on the integer grid the booleans work on.
namespace ClipperLibrary
{
	public struct IntPoint
	{
		public long X;
		public long Y;

		public IntPoint(long x, long y) { X = x; Y = y; }
		/// <summary>Doubles are rounded to the nearest grid point.</summary>
		public IntPoint(double x, double y) { X = (long)System.Math.Round(x); Y = (long)System.Math.Round(y); }
		public IntPoint(IntPoint pt) { X = pt.X; Y = pt.Y; }

		public static bool operator ==(IntPoint a, IntPoint b) => a.X == b.X && a.Y == b.Y;
		public static bool operator !=(IntPoint a, IntPoint b) => !(a == b);
		public override bool Equals(object obj) => obj is IntPoint p && this == p;
		public override int GetHashCode() => X.GetHashCode() * 397 ^ Y.GetHashCode();
	}
}
