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
		public int AppendTriangle(int i, int j, int k) => AppendTriangle(i, j, k, -1);

		public enum AddTriangleFailBehaviors { DiscardTriangle = 0, DuplicateAllVertices = 1 }

		/// <summary>What is done with a triangle whose three vertices already form a triangle.</summary>
		public AddTriangleFailBehaviors DuplicateTriBehavior = AddTriangleFailBehaviors.DiscardTriangle;
		/// <summary>What is done with a triangle that would give an edge a third triangle.</summary>
		public AddTriangleFailBehaviors NonManifoldTriBehavior = AddTriangleFailBehaviors.DuplicateAllVertices;

		/// <summary>A duplicate or non-manifold triangle is dropped (returns InvalidID / NonManifoldID) or added on copies of its vertices, per the behaviours above.</summary>
		public int AppendTriangle(int i, int j, int k, int g)
		{
			var m = Meshes[activeMesh];
			if (m.IsVertex(i) && m.IsVertex(j) && m.IsVertex(k))
			{
				bool dup = HasTriangle(m, i, j, k);
				bool nonManifold = !dup && (EdgeFull(m, i, j) || EdgeFull(m, j, k) || EdgeFull(m, k, i));
				if (dup || nonManifold)
				{
					if ((dup ? DuplicateTriBehavior : NonManifoldTriBehavior) == AddTriangleFailBehaviors.DiscardTriangle)
						return dup ? DMesh3.InvalidID : DMesh3.NonManifoldID;
					i = m.AppendVertex(m.GetVertexAll(i));
					j = m.AppendVertex(m.GetVertexAll(j));
					k = m.AppendVertex(m.GetVertexAll(k));
				}
			}
			return m.AppendTriangle(i, j, k, g);
		}

		static bool EdgeFull(DMesh3 m, int a, int b)
		{
			int eid = m.FindEdge(a, b);
			return eid != DMesh3.InvalidID && !m.IsBoundaryEdge(eid);
		}

		static bool HasTriangle(DMesh3 m, int a, int b, int c)
		{
			int eid = m.FindEdge(a, b);
			if (eid == DMesh3.InvalidID) return false;
			var et = m.GetEdgeT(eid);
			foreach (int tid in new[] { et.a, et.b })
			{
				if (tid < 0) continue;
				var t = m.GetTriangle(tid);
				if (t.a == c || t.b == c || t.c == c) return true;
			}
			return false;
		}
	}
}
