/*
 * Fixes the generic B-spline to Vector3D points; each constructor only forwards its arguments to
 * the base class.
 */
using MiteVex.MathLib.Geometry.Objects;
using MiteVex.MathLib.Geometry.Intersection;

namespace MiteVex.MathLib.Geometry.Objects3D
{
	public class BSpline3D : BSpline<Vector3D>
	{
		public BSpline3D(int order, Vector3D[] poles, double[] knots) : base(order, poles, knots)
		{
		}

		public BSpline3D(BSpline3D b)
			: base(b) { }

		protected BSpline3D(int order) : base(order) { }
	}
}
