// Stand-in for geometry3Sharp's MeshRefinerBase: what the reducer and remesher share (the mesh, fixed vertices, projection target and mode).
namespace g3
{
	public abstract class MeshRefinerBase
	{
		public enum TargetProjectionMode
		{
			NoProjection,
			AfterRefinement,
			Inline
		}

		protected MeshRefinerBase(DMesh3 mesh) { Mesh = mesh; }

		public DMesh3 Mesh { get; protected set; }

		public MeshConstraints Constraints { get; private set; }

		public MeshProjectionTarget ProjectionTarget { get; private set; }

		public TargetProjectionMode ProjectionMode { get; set; } = TargetProjectionMode.AfterRefinement;

		public void SetExternalConstraints(MeshConstraints constraints) { Constraints = constraints; }

		public void SetProjectionTarget(MeshProjectionTarget target) { ProjectionTarget = target; }

		internal MeshConstraints EnsureConstraints() => Constraints ?? (Constraints = new MeshConstraints());
	}
}
