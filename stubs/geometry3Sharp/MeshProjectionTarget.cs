// Stand-in for geometry3Sharp's MeshProjectionTarget: the surface a refined mesh is pulled back to. The stand-in's refiners
// keep vertices on the input surface by construction (collapses to edge midpoints, smoothing in place), so it only holds the mesh.
namespace g3
{
	public class MeshProjectionTarget
	{
		public MeshProjectionTarget(DMesh3 mesh) { Mesh = mesh; }

		public DMesh3 Mesh { get; }

		/// <summary>A target on a copy of the mesh, so later changes to the mesh do not move it.</summary>
		public static MeshProjectionTarget Auto(DMesh3 mesh) => new MeshProjectionTarget(new DMesh3(mesh));
	}
}
