// Stand-in for geometry3Sharp's MeshSignedDistanceGrid: samples the distance to a triangle mesh on a grid (exact near the surface,
// propagated from the neighbours' nearest triangles farther out), negative inside when signs are computed (ray parity per grid row).
using System;
using System.Collections.Generic;

namespace g3
{
	public class MeshSignedDistanceGrid
	{
		public DMesh3 Mesh;
		public DMeshAABBTree3 Spatial;
		public double CellSize;
		/// <summary>Cells around each triangle whose distance is computed exactly.</summary>
		public int ExactBandWidth = 1;
		/// <summary>Whether inside samples are made negative.</summary>
		public bool ComputeSigns = true;

		/// <summary>FullGrid fills every sample (far ones from their neighbours' nearest triangles): what Compute does.</summary>
		public enum ComputeModes { FullGrid }
		public ComputeModes ComputeMode = ComputeModes.FullGrid;

		/// <summary>How inside samples are found: CrossingCount counts the surface crossings along each grid row.</summary>
		public enum InsideModes { CrossingCount }
		public InsideModes InsideMode = InsideModes.CrossingCount;

		/// <summary>Asks for the nearest-triangle and edge-crossing grids besides the distances; the callers here read
		/// neither, so the stand-in keeps the requests only.</summary>
		public bool WantClosestTriGrid;
		public bool WantIntersectionsGrid;
		/// <summary>Extra room around the mesh's box on each axis (beyond the exact band).</summary>
		public Vector3d ExpandBounds = Vector3d.Zero;

		public Vector3d GridOrigin;
		public DenseGrid3f Grid;

		public MeshSignedDistanceGrid(DMesh3 mesh, double cellSize, DMeshAABBTree3 spatial = null)
		{
			Mesh = mesh;
			CellSize = cellSize;
			Spatial = spatial;
		}

		public Vector3i Dimensions => new Vector3i(Grid.ni, Grid.nj, Grid.nk);

		public float this[int i, int j, int k] => Grid[i, j, k];

		public Vector3d CellCenter(int i, int j, int k) => GridOrigin + new Vector3d(i * CellSize, j * CellSize, k * CellSize);

		public void Compute()
		{
			var bounds = Mesh.CachedBounds;
			double pad = (ExactBandWidth + 1) * CellSize;
			var padding = new Vector3d(pad, pad, pad) + ExpandBounds;
			GridOrigin = bounds.Min - padding;
			int ni = (int)Math.Ceiling((bounds.Width + 2 * padding.x) / CellSize) + 1;
			int nj = (int)Math.Ceiling((bounds.Height + 2 * padding.y) / CellSize) + 1;
			int nk = (int)Math.Ceiling((bounds.Depth + 2 * padding.z) / CellSize) + 1;
			Grid = new DenseGrid3f(ni, nj, nk, float.MaxValue);
			var closest = new int[ni * nj * nk];
			for (int n = 0; n < closest.Length; n++) closest[n] = -1;

			// Exact distances in the band around each triangle.
			foreach (int tid in Mesh.TriangleIndices())
			{
				var tri = new Triangle3d();
				Mesh.GetTriVertices(tid, ref tri.V0, ref tri.V1, ref tri.V2);
				var tb = AxisAlignedBox3d.Empty;
				tb.Contain(tri.V0); tb.Contain(tri.V1); tb.Contain(tri.V2);
				tb.Expand(ExactBandWidth * CellSize);
				int i0 = Clamp((int)Math.Floor((tb.Min.x - GridOrigin.x) / CellSize), ni), i1 = Clamp((int)Math.Ceiling((tb.Max.x - GridOrigin.x) / CellSize), ni);
				int j0 = Clamp((int)Math.Floor((tb.Min.y - GridOrigin.y) / CellSize), nj), j1 = Clamp((int)Math.Ceiling((tb.Max.y - GridOrigin.y) / CellSize), nj);
				int k0 = Clamp((int)Math.Floor((tb.Min.z - GridOrigin.z) / CellSize), nk), k1 = Clamp((int)Math.Ceiling((tb.Max.z - GridOrigin.z) / CellSize), nk);
				for (int k = k0; k <= k1; k++)
					for (int j = j0; j <= j1; j++)
						for (int i = i0; i <= i1; i++)
						{
							var p = CellCenter(i, j, k);
							double d = Math.Sqrt(DistPoint3Triangle3.DistanceSqr(ref p, ref tri, out _, out _));
							if (d < Grid[i, j, k]) { Grid[i, j, k] = (float)d; closest[i + ni * (j + nj * k)] = tid; }
						}
			}

			// Farther cells take the nearest of their neighbours' nearest triangles, sweeping the grid in all eight directions.
			for (int pass = 0; pass < 2; pass++)
				for (int s = 0; s < 8; s++)
				{
					int di = (s & 1) != 0 ? -1 : 1, dj = (s & 2) != 0 ? -1 : 1, dk = (s & 4) != 0 ? -1 : 1;
					for (int k = dk > 0 ? 0 : nk - 1; k >= 0 && k < nk; k += dk)
						for (int j = dj > 0 ? 0 : nj - 1; j >= 0 && j < nj; j += dj)
							for (int i = di > 0 ? 0 : ni - 1; i >= 0 && i < ni; i += di)
							{
								TryNeighbour(i, j, k, i - di, j, k, closest);
								TryNeighbour(i, j, k, i, j - dj, k, closest);
								TryNeighbour(i, j, k, i, j, k - dk, closest);
							}
				}

			if (ComputeSigns)
				ComputeInsideSigns();
		}

		static int Clamp(int v, int n) => Math.Max(0, Math.Min(n - 1, v));

		void TryNeighbour(int i, int j, int k, int ni_, int nj_, int nk_, int[] closest)
		{
			if (ni_ < 0 || nj_ < 0 || nk_ < 0 || ni_ >= Grid.ni || nj_ >= Grid.nj || nk_ >= Grid.nk) return;
			int tid = closest[ni_ + Grid.ni * (nj_ + Grid.nj * nk_)];
			int self = i + Grid.ni * (j + Grid.nj * k);
			if (tid < 0 || tid == closest[self]) return;
			var tri = new Triangle3d();
			Mesh.GetTriVertices(tid, ref tri.V0, ref tri.V1, ref tri.V2);
			var p = CellCenter(i, j, k);
			double d = Math.Sqrt(DistPoint3Triangle3.DistanceSqr(ref p, ref tri, out _, out _));
			if (d < Grid[i, j, k]) { Grid[i, j, k] = (float)d; closest[self] = tid; }
		}

		/// <summary>One ray along +x per grid row; a sample is inside when an odd number of surface crossings lie before it.</summary>
		void ComputeInsideSigns()
		{
			var tree = Spatial ?? new DMeshAABBTree3(Mesh, true);
			// A small offset keeps the rows off mesh edges and vertices lying on grid lines.
			double eps = CellSize * 1e-4;
			for (int k = 0; k < Grid.nk; k++)
				for (int j = 0; j < Grid.nj; j++)
				{
					var start = CellCenter(0, j, k) + new Vector3d(-CellSize, eps * 1.31, eps * 0.77);
					var ray = new Ray3d(start, Vector3d.AxisX);
					var hits = new List<int>();
					tree.FindAllHitTriangles(ray, hits);
					if (hits.Count == 0) continue;
					var ts = new List<double>();
					foreach (int t in hits)
					{
						var hit = MeshQueries.TriangleIntersection(Mesh, t, ray);
						if (hit.Result) ts.Add(hit.RayParameter);
					}
					ts.Sort();
					int h = 0;
					for (int i = 0; i < Grid.ni; i++)
					{
						double x = (i + 1) * CellSize;
						while (h < ts.Count && ts[h] < x) h++;
						if (h % 2 == 1) Grid[i, j, k] = -Grid[i, j, k];
					}
				}
		}
	}
}
