// Stand-in for geometry3Sharp's CurveUtils: vertex-chain utilities (iterative Laplacian smoothing).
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
	}
}
