// Stand-in for gsSlicer's PrintMeshAssembly: the meshes to slice, each with its PrintMeshOptions.
using System.Collections.Generic;
using g3;

namespace gs
{
	public class PrintMeshAssembly
	{
		public List<DMesh3> Meshes = new List<DMesh3>();
		public Dictionary<DMesh3, PrintMeshOptions> MeshOptions = new Dictionary<DMesh3, PrintMeshOptions>();

		public void AddMesh(DMesh3 mesh, PrintMeshOptions options = null)
		{
			Meshes.Add(mesh);
			MeshOptions[mesh] = options ?? PrintMeshOptions.Default();
		}

		public void AddMeshes(IEnumerable<DMesh3> meshes, PrintMeshOptions options = null)
		{
			foreach (var m in meshes)
				AddMesh(m, options);
		}
	}
}
