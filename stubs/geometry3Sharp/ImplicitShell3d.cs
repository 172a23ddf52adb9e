// Stand-in for geometry3Sharp's ImplicitShell3d: the band of space where A's field lies within the Inside interval (a shell of the solid).
using System;

namespace g3
{
	public class ImplicitShell3d : BoundedImplicitFunction3d
	{
		public BoundedImplicitFunction3d A;
		/// <summary>The field values of A that count as inside the shell (e.g. -thickness..0 for a wall inside the surface).</summary>
		public Interval1d Inside;

		/// <summary>Negative within the band, the distance (in field units) to the nearer band edge outside it.</summary>
		public double Value(ref Vector3d pt)
		{
			double f = A.Value(ref pt);
			return Math.Max(Inside.a - f, f - Inside.b);
		}

		public AxisAlignedBox3d Bounds()
		{
			var box = A.Bounds();
			if (Inside.b > 0)
				box.Expand(Inside.b);
			return box;
		}
	}
}
