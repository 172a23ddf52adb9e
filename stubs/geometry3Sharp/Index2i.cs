// Stand-in for geometry3Sharp's Index2i: two integer indices (an edge's vertices or triangles).
namespace g3
{
	public struct Index2i
	{
		public int a;
		public int b;

		public Index2i(int a, int b) { this.a = a; this.b = b; }

		public int this[int i]
		{
			get { return i == 0 ? a : b; }
			set { if (i == 0) a = value; else b = value; }
		}
	}
}
