// Stand-in for geometry3Sharp's ContOrientedBox3: an oriented box holding a point set, its axes the principal axes of the points.
using System;
using System.Collections.Generic;
using System.Linq;

namespace g3
{
	public class ContOrientedBox3
	{
		public Box3d Box;
		public bool ResultValid;

		public ContOrientedBox3(IEnumerable<Vector3d> points)
		{
			var pts = points.ToList();
			if (pts.Count == 0) return;
			var mean = Vector3d.Zero;
			foreach (var p in pts) mean = mean + p;
			mean = mean * (1.0 / pts.Count);
			// Covariance of the points; its eigenvectors (Jacobi rotations) are the box axes.
			var c = new double[3, 3];
			foreach (var p in pts)
			{
				var d = p - mean;
				for (int i = 0; i < 3; i++)
					for (int j = 0; j < 3; j++)
						c[i, j] += d[i] * d[j];
			}
			var v = Jacobi(c);
			// The axes come from the Jacobi eigenvector columns in no sorted order, and any
			// nonempty input sets ResultValid; geometry3Sharp instead orders the axes by
			// increasing eigenvalue and reports failure when its eigensolver does not converge.
			var axes = new[] { new Vector3d(v[0, 0], v[1, 0], v[2, 0]), new Vector3d(v[0, 1], v[1, 1], v[2, 1]), new Vector3d(v[0, 2], v[1, 2], v[2, 2]) };
			for (int i = 0; i < 3; i++) axes[i].Normalize();
			if (axes[0].Cross(axes[1]).Dot(axes[2]) < 0) axes[2] = -1 * axes[2];
			var min = new double[] { double.MaxValue, double.MaxValue, double.MaxValue };
			var max = new double[] { double.MinValue, double.MinValue, double.MinValue };
			foreach (var p in pts)
				for (int i = 0; i < 3; i++)
				{
					double s = (p - mean).Dot(axes[i]);
					min[i] = Math.Min(min[i], s); max[i] = Math.Max(max[i], s);
				}
			var center = mean;
			for (int i = 0; i < 3; i++) center = center + axes[i] * ((min[i] + max[i]) / 2);
			Box = new Box3d(center, axes[0], axes[1], axes[2], new Vector3d((max[0] - min[0]) / 2, (max[1] - min[1]) / 2, (max[2] - min[2]) / 2));
			ResultValid = true;
		}

		/// <summary>Eigenvectors (columns) of a symmetric 3x3 matrix by cyclic Jacobi rotations.</summary>
		static double[,] Jacobi(double[,] a)
		{
			var v = new double[,] { { 1, 0, 0 }, { 0, 1, 0 }, { 0, 0, 1 } };
			for (int sweep = 0; sweep < 50; sweep++)
			{
				double off = Math.Abs(a[0, 1]) + Math.Abs(a[0, 2]) + Math.Abs(a[1, 2]);
				if (off < 1e-15) break;
				for (int p = 0; p < 2; p++)
					for (int q = p + 1; q < 3; q++)
					{
						if (Math.Abs(a[p, q]) < 1e-300) continue;
						double theta = (a[q, q] - a[p, p]) / (2 * a[p, q]);
						double t = Math.Sign(theta == 0 ? 1 : theta) / (Math.Abs(theta) + Math.Sqrt(theta * theta + 1));
						double cs = 1 / Math.Sqrt(t * t + 1), sn = t * cs;
						for (int k = 0; k < 3; k++)
						{
							double akp = a[k, p], akq = a[k, q];
							a[k, p] = cs * akp - sn * akq; a[k, q] = sn * akp + cs * akq;
						}
						for (int k = 0; k < 3; k++)
						{
							double apk = a[p, k], aqk = a[q, k];
							a[p, k] = cs * apk - sn * aqk; a[q, k] = sn * apk + cs * aqk;
						}
						for (int k = 0; k < 3; k++)
						{
							double vkp = v[k, p], vkq = v[k, q];
							v[k, p] = cs * vkp - sn * vkq; v[k, q] = sn * vkp + cs * vkq;
						}
					}
			}
			return v;
		}
	}
}
