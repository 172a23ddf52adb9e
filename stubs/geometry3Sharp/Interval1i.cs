// Stand-in for geometry3Sharp's Interval1i: a closed integer interval [a, b] (empty when b < a).
namespace g3
{
	public struct Interval1i
	{
		public int a;
		public int b;

		public Interval1i(int a, int b) { this.a = a; this.b = b; }

		public int Length => b - a;
		public bool Contains(int i) => i >= a && i <= b;
	}
}
