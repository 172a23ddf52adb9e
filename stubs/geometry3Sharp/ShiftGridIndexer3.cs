// Stand-in for geometry3Sharp's ShiftGridIndexer3: maps points to the cells of a uniform grid with a given origin and cell size.
using System;

namespace g3
{
	public struct ShiftGridIndexer3
	{
		public Vector3d Origin;
		public double CellSize;

		public ShiftGridIndexer3(Vector3d origin, double cellSize) { Origin = origin; CellSize = cellSize; }

		public Vector3i ToGrid(Vector3d point)
		{
			return new Vector3i(
				(int)Math.Floor((point.x - Origin.x) / CellSize),
				(int)Math.Floor((point.y - Origin.y) / CellSize),
				(int)Math.Floor((point.z - Origin.z) / CellSize));
		}
	}
}
