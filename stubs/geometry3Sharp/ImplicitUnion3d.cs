// Stand-in for geometry3Sharp's ImplicitUnion3d: the union of two implicit solids (the smaller value of the two fields).
using System;

namespace g3
{
	public class ImplicitUnion3d : BoundedImplicitFunction3d
	{
		public BoundedImplicitFunction3d A;
		public BoundedImplicitFunction3d B;

		public double Value(ref Vector3d pt) => Math.Min(A.Value(ref pt), B.Value(ref pt));

		public AxisAlignedBox3d Bounds()
		{
			var box = A.Bounds();
			box.Contain(B.Bounds());
			return box;
		}
	}
}
