// Stand-in for geometry3Sharp's CurveUtils: vertex-chain utilities (iterative Laplacian smoothing, also over a range).
using System.Collections.Generic;

namespace g3
{
	public static class CurveUtils
	{
		/// <summary>
		/// Moves each vertex towards the midpoint of its neighbours by alpha, nIterations times. The ends of an open
		/// chain stay fixed; a closed chain wraps around.
		/// </summary>
		public static void IterativeSmooth(ref IList<Vector3d> vertices, double alpha, int nIterations, bool bClosed = false)
		{
			int n = vertices.Count;
			if (n < 3) return;
			var next = new Vector3d[n];
			for (int it = 0; it < nIterations; it++)
			{
				for (int i = 0; i < n; i++)
				{
					if (!bClosed && (i == 0 || i == n - 1)) { next[i] = vertices[i]; continue; }
					Vector3d mid = (vertices[(i - 1 + n) % n] + vertices[(i + 1) % n]) * 0.5;
					next[i] = vertices[i] * (1 - alpha) + mid * alpha;
				}
				for (int i = 0; i < n; i++) vertices[i] = next[i];
			}
		}

		/// <summary>
		/// As above on a 2D chain, for the vertices iStart to iEnd (inclusive) only; every other vertex stays where it is.
		/// </summary>
		public static void IterativeSmooth(ref IList<Vector2d> vertices, int iStart, int iEnd, double alpha, int nIterations)
		{
			int n = vertices.Count;
			iStart = System.Math.Max(iStart, 1);
			iEnd = System.Math.Min(iEnd, n - 2);
			if (iEnd < iStart) return;
			var next = new Vector2d[n];
			for (int it = 0; it < nIterations; it++)
			{
				for (int i = iStart; i <= iEnd; i++)
					next[i] = vertices[i] * (1 - alpha) + (vertices[i - 1] + vertices[i + 1]) * 0.5 * alpha;
				for (int i = iStart; i <= iEnd; i++) vertices[i] = next[i];
			}
		}

		/// <summary>
		/// The smoothing of IterativeSmooth (each round computed from the previous one) for the vertices iStart up to, not
		/// including, iEnd; on an open chain the end vertices never move, on a closed one the neighbours wrap around.
		/// </summary>
		public static void IterativeSmoothParallel(ref IList<Vector3d> vertices, int iStart, int iEnd, double alpha, int nIterations, bool bClosed)
		{
			int n = vertices.Count;
			if (!bClosed) { iStart = System.Math.Max(iStart, 1); iEnd = System.Math.Min(iEnd, n - 1); }
			else { iStart = System.Math.Max(iStart, 0); iEnd = System.Math.Min(iEnd, n); }
			if (n < 3 || iEnd <= iStart) return;
			var next = new Vector3d[n];
			for (int it = 0; it < nIterations; it++)
			{
				for (int i = iStart; i < iEnd; i++)
					next[i] = vertices[i] * (1 - alpha) + (vertices[(i - 1 + n) % n] + vertices[(i + 1) % n]) * 0.5 * alpha;
				for (int i = iStart; i < iEnd; i++) vertices[i] = next[i];
			}
		}
	}
}
