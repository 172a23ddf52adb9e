// Stand-in for geometry3Sharp's ImplicitIntersection3d: the common part of two implicit solids (the larger value of the two fields).
using System;

namespace g3
{
	public class ImplicitIntersection3d : BoundedImplicitFunction3d
	{
		public BoundedImplicitFunction3d A;
		public BoundedImplicitFunction3d B;

		public double Value(ref Vector3d pt) => Math.Max(A.Value(ref pt), B.Value(ref pt));

		/// <summary>The overlap of the two boxes (the common part lies in both).</summary>
		public AxisAlignedBox3d Bounds()
		{
			AxisAlignedBox3d a = A.Bounds(), b = B.Bounds();
			return new AxisAlignedBox3d(
				new Vector3d(Math.Max(a.Min.x, b.Min.x), Math.Max(a.Min.y, b.Min.y), Math.Max(a.Min.z, b.Min.z)),
				new Vector3d(Math.Min(a.Max.x, b.Max.x), Math.Min(a.Max.y, b.Max.y), Math.Min(a.Max.z, b.Max.z)));
		}
	}
}
