// Stand-in for geometry3Sharp's TilingUtil: places copies of a 2D tile in rows and columns over a region.
using System;
using System.Collections.Generic;

namespace g3
{
	public static class TilingUtil
	{
		/// <summary>
		/// The translations that put copies of the element box side by side (spacing apart) in a regular grid over bounds,
		/// each copy lying within bounds; the first copy sits at bounds' min corner.
		/// </summary>
		public static List<Vector2d> BoundedRegularTiling2(AxisAlignedBox2d element, AxisAlignedBox2d bounds, double spacing)
		{
			var result = new List<Vector2d>();
			double w = element.Width + spacing, h = element.Height + spacing;
			if (w <= 0 || h <= 0)
				return result;
			int nx = (int)Math.Floor((bounds.Width - element.Width) / w + 1e-9) + 1;
			int ny = (int)Math.Floor((bounds.Height - element.Height) / h + 1e-9) + 1;
			Vector2d start = bounds.Min - element.Min;
			for (int j = 0; j < ny; j++)
				for (int i = 0; i < nx; i++)
					result.Add(start + new Vector2d(i * w, j * h));
			return result;
		}
	}
}
