// Stand-in for the CAM variant of gsGeometry's MeshAutoRepair (gs.CAMMeshAutoRepair): MeshAutoRepair's repair with erosion on
// (its callers give ErosionIterations); a surface mesh (IsSurfaceMesh) keeps its boundary open, and erosion leaves the
// triangles that touch a loop to keep (a corner within RepairTolerance, at least 1e-6, of one of LoopsToKeep).
using System;
using System.Collections.Generic;
using System.Linq;
using g3;

namespace gs
{
	public class CAMMeshAutoRepair : MeshAutoRepair
	{
		public CAMMeshAutoRepair(DMesh3 mesh) : base(mesh)
		{
			RemoveMode = RemoveModes.Erosion;
		}

		/// <summary>True for an open surface mesh (its boundary is not a hole to fill).</summary>
		public bool IsSurfaceMesh { get; set; }

		/// <summary>Boundary loops the repair must not erode.</summary>
		public List<DCurve3> LoopsToKeep { get; } = new List<DCurve3>();

		protected override bool FillHoles => !IsSurfaceMesh;

		protected override bool MayRemove(int tid)
		{
			double tol = Math.Max(RepairTolerance, 1e-6);
			var t = Mesh.GetTriangle(tid);
			return !LoopsToKeep.Any(c => new[] { t.a, t.b, t.c }.Any(v => c.DistanceSquared(Mesh.GetVertex(v)) <= tol * tol));
		}
	}
}
