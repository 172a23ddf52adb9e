// Stand-in for geometry3Sharp's DMesh3Builder: builds one or more DMesh3 meshes vertex by vertex and triangle by triangle.
using System.Collections.Generic;

namespace g3
{
	public class DMesh3Builder
	{
		public List<DMesh3> Meshes = new List<DMesh3>();
		int activeMesh = -1;

		public int AppendNewMesh(bool bHaveVtxNormals, bool bHaveVtxColors, bool bHaveVtxUVs, bool bHaveFaceGroups)
		{
			Meshes.Add(new DMesh3(bHaveVtxNormals, bHaveVtxColors, bHaveVtxUVs, bHaveFaceGroups));
			activeMesh = Meshes.Count - 1;
			return activeMesh;
		}

		public int AppendNewMesh(DMesh3 existingMesh)
		{
			Meshes.Add(existingMesh);
			activeMesh = Meshes.Count - 1;
			return activeMesh;
		}

		public void SetActiveMesh(int id) { activeMesh = id; }

		public int AppendVertex(double x, double y, double z) => Meshes[activeMesh].AppendVertex(new Vector3d(x, y, z));
		public int AppendVertex(NewVertexInfo info) => Meshes[activeMesh].AppendVertex(info);
		public int AppendTriangle(int i, int j, int k) => Meshes[activeMesh].AppendTriangle(i, j, k);
		public int AppendTriangle(int i, int j, int k, int g) => Meshes[activeMesh].AppendTriangle(i, j, k, g);
	}
}
