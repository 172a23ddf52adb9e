// Stand-in for geometry3Sharp's Index3i: three integer indices (a triangle's vertices).
namespace g3
{
	/// <summary>
	/// Three integer indices; indexer positions other than 0 and 1 mean c.
	/// </summary>
	public struct Index3i
	{
		public int a;
		public int b;
		public int c;

		public Index3i(int a, int b, int c) { this.a = a; this.b = b; this.c = c; }

		public static readonly Index3i Zero = new Index3i(0, 0, 0);
		public static readonly Index3i Max = new Index3i(int.MaxValue, int.MaxValue, int.MaxValue);

		public int this[int i]
		{
			get { return i == 0 ? a : (i == 1 ? b : c); }
			set { if (i == 0) a = value; else if (i == 1) b = value; else c = value; }
		}

		public int[] array => new int[] { a, b, c };

		public override string ToString() => string.Format("[{0},{1},{2}]", a, b, c);
	}
}
