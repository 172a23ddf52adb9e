// Stand-in for geometry3Sharp's ImplicitCurve3d: the tube of a radius around a 3D polyline (distance to the curve minus the radius).
using System;

namespace g3
{
	public class ImplicitCurve3d : BoundedImplicitFunction3d
	{
		public DCurve3 Curve;
		public double Radius;

		public ImplicitCurve3d(DCurve3 curve, double radius)
		{
			Curve = curve;
			Radius = radius;
		}

		public double Value(ref Vector3d pt) => Math.Sqrt(Curve.DistanceSquared(pt)) - Radius;

		public AxisAlignedBox3d Bounds()
		{
			var box = AxisAlignedBox3d.Empty;
			foreach (var v in Curve.Vertices) box.Contain(v);
			box.Expand(Radius);
			return box;
		}
	}
}
