// Stand-in for geometry3Sharp's Index4i: four integer indices; DMesh3.GetEdge gives (vertex a, vertex b, triangle 0, triangle 1 or -1).
namespace g3
{
	public struct Index4i
	{
		public int a;
		public int b;
		public int c;
		public int d;

		public Index4i(int a, int b, int c, int d) { this.a = a; this.b = b; this.c = c; this.d = d; }

		public int[] array => new int[] { a, b, c, d };
	}
}
