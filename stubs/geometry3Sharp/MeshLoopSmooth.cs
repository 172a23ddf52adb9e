// Stand-in for geometry3Sharp's MeshLoopSmooth: rounds of smoothing of an edge loop's vertices toward the middle of their
// loop neighbours.
namespace g3
{
	public class MeshLoopSmooth
	{
		public MeshLoopSmooth(DMesh3 mesh, EdgeLoop loop)
		{
			Mesh = mesh;
			Loop = loop;
		}

		public DMesh3 Mesh;
		public EdgeLoop Loop;
		public double Alpha = 0.25;
		public int Rounds = 10;

		public bool Smooth()
		{
			int n = Loop.Vertices.Length;
			if (n < 3) return false;
			for (int r = 0; r < Rounds; r++)
			{
				var next = new Vector3d[n];
				for (int i = 0; i < n; i++)
				{
					Vector3d p = Mesh.GetVertex(Loop.Vertices[i]);
					Vector3d c = (Mesh.GetVertex(Loop.Vertices[(i + n - 1) % n]) + Mesh.GetVertex(Loop.Vertices[(i + 1) % n])) * 0.5;
					next[i] = p * (1 - Alpha) + c * Alpha;
				}
				for (int i = 0; i < n; i++) Mesh.SetVertex(Loop.Vertices[i], next[i]);
			}
			return true;
		}
	}
}
