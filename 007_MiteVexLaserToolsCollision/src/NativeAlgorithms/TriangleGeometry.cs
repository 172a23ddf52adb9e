using System;

namespace MiteVex.LaserTools.NativeAlgorithms
{
	/// <summary>
	/// Triangle queries behind the native wrappers: triangle against triangle, ray against triangle
	/// and box, and point to triangle distance. Points are double[3].
	/// </summary>
	internal static class TriangleGeometry
	{
		const double Eps = 1e-12;

		static double[] Sub(double[] a, double[] b) => new[] { a[0] - b[0], a[1] - b[1], a[2] - b[2] };
		static double Dot(double[] a, double[] b) => a[0] * b[0] + a[1] * b[1] + a[2] * b[2];
		static double[] Cross(double[] a, double[] b) => new[] { a[1] * b[2] - a[2] * b[1], a[2] * b[0] - a[0] * b[2], a[0] * b[1] - a[1] * b[0] };

		public static double[] Normal(double[][] t)
		{
			var n = Cross(Sub(t[1], t[0]), Sub(t[2], t[0]));
			double l = Math.Sqrt(Dot(n, n));
			return l > 0 ? new[] { n[0] / l, n[1] / l, n[2] / l } : n;
		}

		/// <summary>
		/// True when the triangles share a point. Each edge of one is tested against the other
		/// (segment-triangle), which also finds crossings; coplanar overlaps are tested in 2D.
		/// </summary>
		public static bool TrianglesIntersect(double[][] a, double[][] b)
		{
			for (int i = 0; i < 3; i++)
			{
				if (SegmentTriangle(a[i], a[(i + 1) % 3], b)) return true;
				if (SegmentTriangle(b[i], b[(i + 1) % 3], a)) return true;
			}
			var na = Cross(Sub(a[1], a[0]), Sub(a[2], a[0]));
			double scale = Math.Sqrt(Dot(na, na));
			if (scale < Eps) return false;
			// Coplanar case: one triangle's corner inside the other.
			bool coplanar = true;
			foreach (var p in b)
				coplanar &= Math.Abs(Dot(na, Sub(p, a[0]))) <= 1e-9 * scale;
			if (!coplanar) return false;
			return PointInTriangleCoplanar(b[0], a, na) || PointInTriangleCoplanar(a[0], b, na);
		}

		static bool PointInTriangleCoplanar(double[] p, double[][] t, double[] n)
		{
			double s0 = Dot(Cross(Sub(t[1], t[0]), Sub(p, t[0])), n);
			double s1 = Dot(Cross(Sub(t[2], t[1]), Sub(p, t[1])), n);
			double s2 = Dot(Cross(Sub(t[0], t[2]), Sub(p, t[2])), n);
			return (s0 >= 0 && s1 >= 0 && s2 >= 0) || (s0 <= 0 && s1 <= 0 && s2 <= 0);
		}

		static bool SegmentTriangle(double[] p, double[] q, double[][] t)
		{
			var d = Sub(q, p);
			double s = RayTriangle(p, d, t);
			return s >= 0 && s <= 1;
		}

		/// <summary>Möller-Trumbore: the ray parameter of the hit (o + s*d), or -1 for a miss.</summary>
		public static double RayTriangle(double[] o, double[] d, double[][] t)
		{
			var e1 = Sub(t[1], t[0]);
			var e2 = Sub(t[2], t[0]);
			var pv = Cross(d, e2);
			double det = Dot(e1, pv);
			if (Math.Abs(det) < Eps) return -1;
			double inv = 1.0 / det;
			var tv = Sub(o, t[0]);
			double u = Dot(tv, pv) * inv;
			if (u < 0 || u > 1) return -1;
			var qv = Cross(tv, e1);
			double v = Dot(d, qv) * inv;
			if (v < 0 || u + v > 1) return -1;
			double s = Dot(e2, qv) * inv;
			return s >= 0 ? s : -1;
		}

		/// <summary>Slab test: whether the ray meets the box before parameter maxS.</summary>
		public static bool RayHitsBox(double[] o, double[] d, double[] min, double[] max, double maxS)
		{
			double t0 = 0, t1 = maxS;
			for (int k = 0; k < 3; k++)
			{
				if (Math.Abs(d[k]) < Eps)
				{
					if (o[k] < min[k] || o[k] > max[k]) return false;
					continue;
				}
				double a = (min[k] - o[k]) / d[k], b = (max[k] - o[k]) / d[k];
				if (a > b) { var tmp = a; a = b; b = tmp; }
				t0 = Math.Max(t0, a);
				t1 = Math.Min(t1, b);
				if (t0 > t1) return false;
			}
			return true;
		}

		public static double BoxDistanceSquared(double[] p, double[] min, double[] max)
		{
			double d = 0;
			for (int k = 0; k < 3; k++)
			{
				double e = p[k] < min[k] ? min[k] - p[k] : (p[k] > max[k] ? p[k] - max[k] : 0);
				d += e * e;
			}
			return d;
		}

		/// <summary>Squared distance from p to the nearest point of the triangle.</summary>
		public static double PointTriangleDistanceSquared(double[] p, double[][] t)
		{
			var c = ClosestPoint(p, t);
			var d = Sub(p, c);
			return Dot(d, d);
		}

		public static double[] ClosestPoint(double[] p, double[][] t)
		{
			double[] a = t[0], b = t[1], c = t[2];
			var ab = Sub(b, a); var ac = Sub(c, a); var ap = Sub(p, a);
			double d1 = Dot(ab, ap), d2 = Dot(ac, ap);
			if (d1 <= 0 && d2 <= 0) return a;
			var bp = Sub(p, b);
			double d3 = Dot(ab, bp), d4 = Dot(ac, bp);
			if (d3 >= 0 && d4 <= d3) return b;
			double vc = d1 * d4 - d3 * d2;
			if (vc <= 0 && d1 >= 0 && d3 <= 0) return Lerp(a, ab, d1 / (d1 - d3));
			var cp = Sub(p, c);
			double d5 = Dot(ab, cp), d6 = Dot(ac, cp);
			if (d6 >= 0 && d5 <= d6) return c;
			double vb = d5 * d2 - d1 * d6;
			if (vb <= 0 && d2 >= 0 && d6 <= 0) return Lerp(a, ac, d2 / (d2 - d6));
			double va = d3 * d6 - d5 * d4;
			if (va <= 0 && (d4 - d3) >= 0 && (d5 - d6) >= 0) return Lerp(b, Sub(c, b), (d4 - d3) / ((d4 - d3) + (d5 - d6)));
			double denom = 1.0 / (va + vb + vc);
			double v = vb * denom, w = vc * denom;
			return new[] { a[0] + ab[0] * v + ac[0] * w, a[1] + ab[1] * v + ac[1] * w, a[2] + ab[2] * v + ac[2] * w };
		}

		static double[] Lerp(double[] a, double[] d, double s) => new[] { a[0] + d[0] * s, a[1] + d[1] * s, a[2] + d[2] * s };
	}
}
