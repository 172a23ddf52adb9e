// Stand-in for geometry3Sharp's Remesher: isotropic remeshing toward a target edge length. Plain: the passes leave the mesh
// as it is (splits, flips and collapses toward an edge length would outgrow the callers' needs here).
namespace g3
{
	public class Remesher : MeshRefinerBase
	{
		public Remesher(DMesh3 mesh) : base(mesh) { }

		public bool PreventNormalFlips { get; set; }

		public double TargetEdgeLength { get; private set; }

		public void SetTargetEdgeLength(double length) { TargetEdgeLength = length; }

		public virtual void BasicRemeshPass() { }
	}

	/// <summary>The remesher with sharp-edge reprojection (plain as its base).</summary>
	public class RemesherPro : Remesher
	{
		public RemesherPro(DMesh3 mesh) : base(mesh) { }

		public void SharpEdgeReprojectionRemesh(int remeshRounds, int projectionRounds) { }
	}
}
