// Stand-in for geometry3Sharp's MeshBoolean: a boolean of two triangle meshes, coarse: each triangle is kept or dropped whole by whether
// its centre lies inside the other (closed) mesh (winding number); triangles are not cut along the meshes' intersection.
using System.Collections.Generic;

namespace g3
{
	public class MeshBoolean
	{
		public enum MeshBooleanOp { Union, Difference, Intersection }

		public DMesh3 Target;
		public DMesh3 Tool;
		public MeshBooleanOp Mode = MeshBooleanOp.Union;
		/// <summary>Whether the kept triangles of Tool go into the result as well.</summary>
		public bool JoinToolWithTarget = true;
		public double VertexSnapTol = 0.00001;

		public DMesh3 Result;

		public bool Compute()
		{
			var targetTree = new DMeshAABBTree3(Target, true);
			var toolTree = new DMeshAABBTree3(Tool, true);
			Result = new DMesh3();
			// Target: kept outside the tool for a union or difference, inside it for an intersection.
			Append(Target, toolTree, Mode == MeshBooleanOp.Intersection, false);
			if (JoinToolWithTarget)
			{
				// Tool: kept inside the target for an intersection or difference (turned round for a difference), outside for a union.
				Append(Tool, targetTree, Mode != MeshBooleanOp.Union, Mode == MeshBooleanOp.Difference);
			}
			return true;
		}

		void Append(DMesh3 mesh, DMeshAABBTree3 other, bool keepInside, bool flip)
		{
			var map = new Dictionary<int, int>();
			int V(int vid)
			{
				if (!map.TryGetValue(vid, out int nv)) { nv = Result.AppendVertex(mesh.GetVertex(vid)); map[vid] = nv; }
				return nv;
			}
			foreach (int tid in mesh.TriangleIndices())
			{
				bool inside = other.WindingNumber(mesh.GetTriCentroid(tid)) > 0.5;
				if (inside != keepInside) continue;
				var t = mesh.GetTriangle(tid);
				if (flip) Result.AppendTriangle(V(t.a), V(t.c), V(t.b));
				else Result.AppendTriangle(V(t.a), V(t.b), V(t.c));
			}
		}
	}
}
