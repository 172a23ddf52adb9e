// Stand-in for geometry3Sharp's ImplicitDifference3d: solid A with solid B taken away (the larger of A's field and B's field negated).
using System;

namespace g3
{
	public class ImplicitDifference3d : BoundedImplicitFunction3d
	{
		public BoundedImplicitFunction3d A;
		public BoundedImplicitFunction3d B;

		public double Value(ref Vector3d pt) => Math.Max(A.Value(ref pt), -B.Value(ref pt));

		/// <summary>What is left lies within A.</summary>
		public AxisAlignedBox3d Bounds() => A.Bounds();
	}
}
