// Stand-in for geometry3Sharp's MeshICP: rigid alignment of a mesh's vertices onto a target mesh by iterative closest points (each
// vertex paired with its nearest point on the target, the best rotation and translation of the pairs found by Horn's quaternion method,
// repeated until the mean distance stops improving).
using System;

namespace g3
{
	public class MeshICP
	{
		const int MaxIterations = 100;
		const double ConvergeTolerance = 1e-7;

		readonly DMesh3 source;
		readonly DMeshAABBTree3 target;

		public MeshICP(DMesh3 source, DMeshAABBTree3 target)
		{
			this.source = source;
			this.target = target;
		}

		/// <summary>The rotation found: a source point p goes to Rotation * p + Translation.</summary>
		public Quaterniond Rotation = Quaterniond.Identity;
		public Vector3d Translation = Vector3d.Zero;

		/// <summary>Iterates from the current Rotation and Translation (none for a new solver) when bUpdate, else from none.</summary>
		public void Solve(bool bUpdate = false)
		{
			if (!bUpdate)
			{
				Rotation = Quaterniond.Identity;
				Translation = Vector3d.Zero;
			}
			double lastError = double.MaxValue;
			for (int iter = 0; iter < MaxIterations; iter++)
			{
				double error = Step();
				if (double.IsNaN(error) || Math.Abs(lastError - error) < ConvergeTolerance * Math.Max(1, lastError == double.MaxValue ? error : lastError))
					break;
				lastError = error;
			}
		}

		// One round: pairs the moved source vertices with their nearest target points, puts the best rigid motion of the pairs
		// on top of the current one; returns the mean squared distance of the pairs before the round.
		double Step()
		{
			int n = source.VertexCount;
			if (n == 0)
				return double.NaN;
			var from = new Vector3d[n];
			var to = new Vector3d[n];
			int k = 0;
			double error = 0;
			Vector3d cf = Vector3d.Zero, ct = Vector3d.Zero;
			foreach (int vid in source.VertexIndices())
			{
				Vector3d p = Rotation * source.GetVertex(vid) + Translation;
				int tid = target.FindNearestTriangle(p);
				if (tid < 0)
					continue;
				Vector3d q = target.NearestPointOnTriangle(tid, p);
				error += p.DistanceSquared(q);
				from[k] = p;
				to[k] = q;
				cf += p;
				ct += q;
				k++;
			}
			if (k == 0)
				return double.NaN;
			cf = cf / k;
			ct = ct / k;

			// Cross-covariance of the centred pairs.
			double sxx = 0, sxy = 0, sxz = 0, syx = 0, syy = 0, syz = 0, szx = 0, szy = 0, szz = 0;
			for (int i = 0; i < k; i++)
			{
				Vector3d a = from[i] - cf, b = to[i] - ct;
				sxx += a.x * b.x; sxy += a.x * b.y; sxz += a.x * b.z;
				syx += a.y * b.x; syy += a.y * b.y; syz += a.y * b.z;
				szx += a.z * b.x; szy += a.z * b.y; szz += a.z * b.z;
			}
			// The rotation is the eigenvector of the largest eigenvalue of Horn's symmetric 4x4 matrix (order w, x, y, z).
			var m = new double[4, 4]
			{
				{ sxx + syy + szz, syz - szy, szx - sxz, sxy - syx },
				{ syz - szy, sxx - syy - szz, sxy + syx, szx + sxz },
				{ szx - sxz, sxy + syx, -sxx + syy - szz, syz + szy },
				{ sxy - syx, szx + sxz, syz + szy, -sxx - syy + szz }
			};
			double[] e = LargestEigenvector(m);
			var step = new Quaterniond(e[1], e[2], e[3], e[0]).Normalized;
			Vector3d stepT = ct - step * cf;
			Rotation = (step * Rotation).Normalized;
			Translation = step * Translation + stepT;
			return error / k;
		}

		// Cyclic Jacobi rotations on the symmetric matrix; the column of the eigenvector matrix with the largest diagonal value.
		static double[] LargestEigenvector(double[,] a)
		{
			const int n = 4;
			var v = new double[n, n];
			for (int i = 0; i < n; i++) v[i, i] = 1;
			for (int sweep = 0; sweep < 50; sweep++)
			{
				double off = 0;
				for (int p = 0; p < n; p++)
					for (int q = p + 1; q < n; q++)
						off += a[p, q] * a[p, q];
				if (off < 1e-30)
					break;
				for (int p = 0; p < n; p++)
					for (int q = p + 1; q < n; q++)
					{
						if (Math.Abs(a[p, q]) < 1e-300)
							continue;
						double theta = (a[q, q] - a[p, p]) / (2 * a[p, q]);
						double t = Math.Sign(theta) / (Math.Abs(theta) + Math.Sqrt(theta * theta + 1));
						if (theta == 0) t = 1;
						double c = 1 / Math.Sqrt(t * t + 1), s = t * c;
						for (int r = 0; r < n; r++)
						{
							double arp = a[r, p], arq = a[r, q];
							a[r, p] = c * arp - s * arq;
							a[r, q] = s * arp + c * arq;
						}
						for (int r = 0; r < n; r++)
						{
							double apr = a[p, r], aqr = a[q, r];
							a[p, r] = c * apr - s * aqr;
							a[q, r] = s * apr + c * aqr;
						}
						for (int r = 0; r < n; r++)
						{
							double vrp = v[r, p], vrq = v[r, q];
							v[r, p] = c * vrp - s * vrq;
							v[r, q] = s * vrp + c * vrq;
						}
					}
			}
			int best = 0;
			for (int i = 1; i < n; i++)
				if (a[i, i] > a[best, best]) best = i;
			return new[] { v[0, best], v[1, best], v[2, best], v[3, best] };
		}
	}
}
