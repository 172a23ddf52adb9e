// Stand-in for geometry3Sharp's ImplicitNaryUnion3d: the union of any number of implicit solids (the smallest of their fields).
using System;
using System.Collections.Generic;

namespace g3
{
	public class ImplicitNaryUnion3d : BoundedImplicitFunction3d
	{
		public List<BoundedImplicitFunction3d> Children;

		public double Value(ref Vector3d pt)
		{
			double f = double.MaxValue;
			foreach (var child in Children)
				f = Math.Min(f, child.Value(ref pt));
			return f;
		}

		public AxisAlignedBox3d Bounds()
		{
			var box = AxisAlignedBox3d.Empty;
			foreach (var child in Children)
				box.Contain(child.Bounds());
			return box;
		}
	}
}
