using System;

namespace MiteVex.LaserTools.CAM.Operations.Slicing.MultiAxis
{
	/// <summary>
	/// A revolved boundary (rim contour, punch cross-section) as a polyline strip with
	/// unit boundary normals at its samples.
	///
	/// V is the arc length of the CURRENT guide strip; SBase expresses position as base arc
	/// length (original boundary orientation) at the same sample. SBase is monotone in V;
	/// inversion goes through a piecewise-linear interpolant VFromBaseS.
	/// </summary>
	public class RevolvedProfileOffset
	{
		public readonly double[] T, R;        // guide strip polyline
		public readonly double[] V;           // arc length of the guide strip [0, Total]
		public readonly double[] NT, NR;      // unit boundary normals at samples
		public readonly double[] SBase;       // base arc length at each sample
		public readonly bool Closed;

		public RevolvedProfileOffset(int n, bool closed)
		{
			T = new double[n];
			R = new double[n];
			V = new double[n];
			NT = new double[n];
			NR = new double[n];
			SBase = new double[n];
			Closed = closed;
		}

		/// <summary>
		/// Assumes at least one sample; with an empty strip the last-index lookup fails.
		/// </summary>
		public double TotalLength => V[V.Length - 1];

		/// <summary>Cumulative arc length from the (updated) strip geometry.</summary>
		public void ComputeArcLength()
		{
			// Lengths are chord sums, so after moving T or R this must run again before any V
			// lookup.
			V[0] = 0.0;
			for (int i = 1; i < T.Length; i++)
			{
				double dt = T[i] - T[i - 1], dr = R[i] - R[i - 1];
				V[i] = V[i - 1] + Math.Sqrt(dt * dt + dr * dr);
			}
		}

		/// <summary>v for a base arc length s (the per-angle inverse of SBase).</summary>
		public double VFromBaseS(double s)
		{
			int i = FindIn(SBase, s);
			int ip = Math.Min(i + 1, SBase.Length - 1);
			double db = SBase[ip] - SBase[i];
			// A flat SBase span (repeated value) gives f = 0, so the lower sample's V is returned
			// instead of dividing by zero.
			double f = db > 1e-12 ? (s - SBase[i]) / db : 0.0;
			if (f < 0) f = 0;
			else if (f > 1) f = 1;
			// Values of s outside SBase clamp to the end samples; e.g. SBase {0, 2, 4} with V {0,
			// 3, 6} and s = 3 gives 4.5.
			return V[i] + f * (V[ip] - V[i]);
		}

		/// <summary>(t, rho, nt, nr) at offset position v by linear interpolation of the
		/// polyline strip.</summary>
		public void PointAt(double v, out double t, out double rho, out double nt, out double nr)
		{
			int i = FindIn(V, v);
			int ip = Math.Min(i + 1, V.Length - 1);
			double dv = V[ip] - V[i];
			double f = dv > 1e-12 ? (v - V[i]) / dv : 0.0;
			if (f < 0) f = 0;
			else if (f > 1) f = 1;
			t = T[i] + f * (T[ip] - T[i]);
			rho = R[i] + f * (R[ip] - R[i]);
			nt = NT[i] + f * (NT[ip] - NT[i]);
			nr = NR[i] + f * (NR[ip] - NR[i]);
			// Blending two unit normals shortens the result, so it is rescaled to unit length;
			// opposite normals that cancel are left near zero.
			double n = Math.Sqrt(nt * nt + nr * nr);
			if (n > 1e-12)
			{
				nt /= n;
				nr /= n;
			}
		}

		public double RhoAt(double v)
		{
			double t, rho, nt, nr;
			PointAt(v, out t, out rho, out nt, out nr);
			return rho;
		}

		/// <summary>Arc length of the point of the guide polyline closest to (t, rho).</summary>
		public double ClosestV(double t, double rho)
		{
			int n = T.Length;
			// A closed strip also tests the segment from the last sample back to the first.
			int segs = Closed ? n : n - 1;
			double bestD = double.MaxValue, bestV = 0;
			for (int i = 0; i < segs; i++)
			{
				int j = (i + 1) % n;
				double ax = T[i], ay = R[i];
				double dx = T[j] - ax, dy = R[j] - ay;
				double len2 = dx * dx + dy * dy;
				// Degenerate segments (coincident samples) are measured to their start point only.
				double f = len2 < 1e-18 ? 0.0 : ((t - ax) * dx + (rho - ay) * dy) / len2;
				if (f < 0) f = 0;
				else if (f > 1) f = 1;
				double px = ax + f * dx - t, py = ay + f * dy - rho;
				double d = px * px + py * py;
				if (d < bestD)
				{
					bestD = d;
					// wrap-around segment (last sample -> first) has no Total-V slot of its
					// own: its arc length equals the chord length
					double segLen = j > i ? V[j] - V[i] : Math.Sqrt(len2);
					bestV = V[i] + f * segLen;
				}
			}
			return bestV;
		}

		static int FindIn(double[] arr, double x)
		{
			int lo = 0, hi = arr.Length - 1;
			if (x <= arr[0]) return 0;
			// Returns the start of the last segment, so callers can always read index + 1; a
			// single-sample array gives 0.
			if (x >= arr[hi]) return Math.Max(0, hi - 1);
			while (hi - lo > 1)
			{
				int mid = (lo + hi) / 2;
				if (arr[mid] <= x) lo = mid;
				else hi = mid;
			}
			return lo;
		}
	}
}
