// Stand-in for geometry3Sharp's DCurve3BoxTree: distance queries against a 3D polyline (here by walking its segments).
using System;

namespace g3
{
	public class DCurve3BoxTree
	{
		public DCurve3 Curve;

		public DCurve3BoxTree(DCurve3 curve)
		{
			Curve = curve;
		}

		/// <summary>Distance from the point to the nearest point of the curve.</summary>
		public double Distance(Vector3d point)
		{
			return Math.Sqrt(Curve.DistanceSquared(point, out int iSeg, out double t));
		}
	}
}
