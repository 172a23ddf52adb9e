// Stand-in for the CAM variant of gsGeometry's MeshAutoRepair (gs.CAMMeshAutoRepair): plain like MeshAutoRepair; holds
// the surface-mesh flag and the boundary loops a repair must keep; Apply leaves the mesh unchanged.
using System.Collections.Generic;
using g3;

namespace gs
{
	public class CAMMeshAutoRepair : MeshAutoRepair
	{
		public CAMMeshAutoRepair(DMesh3 mesh) : base(mesh) { }

		/// <summary>True for an open surface mesh (its boundary is not a hole to fill).</summary>
		public bool IsSurfaceMesh { get; set; }

		/// <summary>Boundary loops the repair must not erode.</summary>
		public List<DCurve3> LoopsToKeep { get; } = new List<DCurve3>();
	}
}
