// Stand-in for geometry3Sharp's ImplicitOffset3d: an implicit solid grown (positive Offset) or shrunk (negative) by a distance.
using System;

namespace g3
{
	public class ImplicitOffset3d : BoundedImplicitFunction3d
	{
		public BoundedImplicitFunction3d A;
		public double Offset;

		public double Value(ref Vector3d pt) => A.Value(ref pt) - Offset;

		public AxisAlignedBox3d Bounds()
		{
			var box = A.Bounds();
			if (Offset > 0)
				box.Expand(Offset);
			return box;
		}
	}
}
