// Stand-in for geometry3Sharp's BoundsUtil: boxes of point sets.
using System.Collections.Generic;

namespace g3
{
	public static class BoundsUtil
	{
		/// <summary>The axis-aligned box holding all the points (empty for none).</summary>
		public static AxisAlignedBox3d Bounds(IEnumerable<Vector3d> points)
		{
			var box = AxisAlignedBox3d.Empty;
			foreach (var p in points) box.Contain(p);
			return box;
		}
	}
}
