// Stand-in for geometry3Sharp's DenseGridTrilinearImplicit: a sampled grid read as a continuous field by trilinear interpolation.
using System;

namespace g3
{
	public class DenseGridTrilinearImplicit : BoundedImplicitFunction3d
	{
		public DenseGrid3f Grid;
		public Vector3d GridOrigin;
		public double CellSize;
		/// <summary>The value read outside the sampled grid.</summary>
		public double Outside = 1e10;

		public DenseGridTrilinearImplicit(DenseGrid3f grid, Vector3d gridOrigin, double cellSize)
		{
			Grid = grid;
			GridOrigin = gridOrigin;
			CellSize = cellSize;
		}

		/// <summary>The box the samples cover.</summary>
		public AxisAlignedBox3d Bounds()
		{
			return new AxisAlignedBox3d(GridOrigin,
				GridOrigin + new Vector3d((Grid.ni - 1) * CellSize, (Grid.nj - 1) * CellSize, (Grid.nk - 1) * CellSize));
		}

		public double Value(ref Vector3d pt)
		{
			double fx = (pt.x - GridOrigin.x) / CellSize, fy = (pt.y - GridOrigin.y) / CellSize, fz = (pt.z - GridOrigin.z) / CellSize;
			int i = (int)Math.Floor(fx), j = (int)Math.Floor(fy), k = (int)Math.Floor(fz);
			if (i < 0 || j < 0 || k < 0 || i >= Grid.ni || j >= Grid.nj || k >= Grid.nk)
				return Outside;
			// The last sample row counts as the far side of the cell before it.
			if (i == Grid.ni - 1) i--;
			if (j == Grid.nj - 1) j--;
			if (k == Grid.nk - 1) k--;
			if (i < 0 || j < 0 || k < 0)
				return Grid[Math.Max(i, 0), Math.Max(j, 0), Math.Max(k, 0)];
			double tx = fx - i, ty = fy - j, tz = fz - k;
			double c00 = Grid[i, j, k] * (1 - tx) + Grid[i + 1, j, k] * tx;
			double c10 = Grid[i, j + 1, k] * (1 - tx) + Grid[i + 1, j + 1, k] * tx;
			double c01 = Grid[i, j, k + 1] * (1 - tx) + Grid[i + 1, j, k + 1] * tx;
			double c11 = Grid[i, j + 1, k + 1] * (1 - tx) + Grid[i + 1, j + 1, k + 1] * tx;
			double c0 = c00 * (1 - ty) + c10 * ty;
			double c1 = c01 * (1 - ty) + c11 * ty;
			return c0 * (1 - tz) + c1 * tz;
		}
	}
}
