// Stand-in for gsGeometry's MeshAutoRepair: a plain stand-in. A full repair (hole filling, manifold fixing, remeshing)
// would outgrow all its callers, which treat it as optional and go on with the mesh as it is; Apply leaves the mesh unchanged.
using g3;

namespace gs
{
	public class MeshAutoRepair
	{
		public MeshAutoRepair(DMesh3 mesh)
		{
			Mesh = mesh;
		}

		public DMesh3 Mesh { get; }

		public enum RemoveModes
		{
			None,
			Disable,
			Erosion,
			RemoveLine
		}

		/// <summary>Repair settings, kept (the stand-in's Apply uses none of them).</summary>
		public RemoveModes RemoveMode { get; set; }
		public int ErosionIterations { get; set; }
		public double RepairTolerance { get; set; }
		public double MinEdgeLengthTol { get; set; }
		public double MergeDistance { get; set; }

		public bool Apply()
		{
			return true;
		}
	}
}
