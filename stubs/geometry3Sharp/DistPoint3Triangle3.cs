// Stand-in for geometry3Sharp's DistPoint3Triangle3: distance from a point to a triangle, with the nearest point and its barycentric coordinates.
using System;

namespace g3
{
	public class DistPoint3Triangle3
	{
		/// <summary>
		/// Squared distance from the point to the triangle; closest is the nearest point of the triangle and bary its weights on V0, V1, V2
		/// (the region test of the closest-point-on-triangle construction).
		/// </summary>
		public static double DistanceSqr(ref Vector3d point, ref Triangle3d triangle, out Vector3d closest, out Vector3d bary)
		{
			Vector3d a = triangle.V0, b = triangle.V1, c = triangle.V2, p = point;
			Vector3d ab = b - a, ac = c - a, ap = p - a;
			double d1 = ab.Dot(ap), d2 = ac.Dot(ap);
			if (d1 <= 0 && d2 <= 0) return Done(p, a, new Vector3d(1, 0, 0), out closest, out bary);
			Vector3d bp = p - b;
			double d3 = ab.Dot(bp), d4 = ac.Dot(bp);
			if (d3 >= 0 && d4 <= d3) return Done(p, b, new Vector3d(0, 1, 0), out closest, out bary);
			double vc = d1 * d4 - d3 * d2;
			if (vc <= 0 && d1 >= 0 && d3 <= 0)
			{
				double v = d1 / (d1 - d3);
				return Done(p, a + ab * v, new Vector3d(1 - v, v, 0), out closest, out bary);
			}
			Vector3d cp = p - c;
			double d5 = ab.Dot(cp), d6 = ac.Dot(cp);
			if (d6 >= 0 && d5 <= d6) return Done(p, c, new Vector3d(0, 0, 1), out closest, out bary);
			double vb = d5 * d2 - d1 * d6;
			if (vb <= 0 && d2 >= 0 && d6 <= 0)
			{
				double w = d2 / (d2 - d6);
				return Done(p, a + ac * w, new Vector3d(1 - w, 0, w), out closest, out bary);
			}
			double va = d3 * d6 - d5 * d4;
			if (va <= 0 && (d4 - d3) >= 0 && (d5 - d6) >= 0)
			{
				double w = (d4 - d3) / ((d4 - d3) + (d5 - d6));
				return Done(p, b + (c - b) * w, new Vector3d(0, 1 - w, w), out closest, out bary);
			}
			double denom = 1.0 / (va + vb + vc);
			double vv = vb * denom, ww = vc * denom;
			return Done(p, a + ab * vv + ac * ww, new Vector3d(1 - vv - ww, vv, ww), out closest, out bary);
		}

		static double Done(Vector3d p, Vector3d q, Vector3d weights, out Vector3d closest, out Vector3d bary)
		{
			closest = q;
			bary = weights;
			return p.DistanceSquared(q);
		}
	}
}
