// Stand-in for geometry3Sharp's MeshLoopSmooth: smooths a mesh's edge loop in place, moving each loop vertex towards the middle of its two loop neighbours for a number of rounds.
namespace g3
{
	public class MeshLoopSmooth
	{
		public MeshLoopSmooth(DMesh3 mesh, EdgeLoop loop)
		{
			Mesh = mesh;
			Loop = loop;
		}

		public DMesh3 Mesh { get; }

		public EdgeLoop Loop { get; }

		public double Alpha { get; set; } = 0.25;

		public int Rounds { get; set; } = 10;

		public virtual bool Smooth()
		{
			var ids = Loop.Vertices;
			int n = ids.Length;
			if (n < 3)
				return false;
			var pos = new Vector3d[n];
			for (int r = 0; r < Rounds; r++)
			{
				for (int i = 0; i < n; i++)
				{
					var prev = Mesh.GetVertex(ids[(i + n - 1) % n]);
					var next = Mesh.GetVertex(ids[(i + 1) % n]);
					var p = Mesh.GetVertex(ids[i]);
					pos[i] = p * (1 - Alpha) + (prev + next) * (0.5 * Alpha);
				}
				for (int i = 0; i < n; i++)
					Mesh.SetVertex(ids[i], pos[i]);
			}
			return true;
		}
	}
}
