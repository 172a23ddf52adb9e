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

		public bool Apply()
		{
			return true;
		}
	}
}
