// Stand-in for geometry3Sharp's ImplicitLine3d: the rod of a radius around a segment (distance to the segment minus the radius).
using System;

namespace g3
{
	public class ImplicitLine3d : BoundedImplicitFunction3d
	{
		public Segment3d Segment;
		public double Radius;

		public double Value(ref Vector3d pt) => Math.Sqrt(Segment.DistanceSquared(pt)) - Radius;

		public AxisAlignedBox3d Bounds()
		{
			var box = AxisAlignedBox3d.Empty;
			box.Contain(Segment.P0);
			box.Contain(Segment.P1);
			box.Expand(Radius);
			return box;
		}
	}
}
