// Stand-in for gsSlicer's BlockSupportGenerator: a plain stand-in. Voxel-based support generation would outgrow all its
// callers; Generate leaves SupportMesh as an empty mesh, so parts are sliced without automatic block supports.
using g3;

namespace gs
{
	public class BlockSupportGenerator
	{
		public BlockSupportGenerator(DMesh3 mesh, double cellSize)
		{
			Mesh = mesh;
			CellSize = cellSize;
		}

		public DMesh3 Mesh { get; }
		public double CellSize;
		public double OverhangAngleDeg = 30;
		public bool SubtractMesh = false;
		public double SubtractMeshOffset = 0;
		public double ForceMinY = double.MaxValue;
		/// <summary>Asks for progress messages while generating (the stand-in has none to print).</summary>
		public bool DebugPrint;

		public DMesh3 SupportMesh { get; private set; }

		public void Generate()
		{
			SupportMesh = new DMesh3(false);
		}
	}
}
