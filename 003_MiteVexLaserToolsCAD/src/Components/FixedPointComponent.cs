using MiteVex.LaserTools.Core.Components;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAD.Components
{
    /// <summary>
    /// Positions that are not changing through body scaling etc.
    /// Do not need a reference to a body.
    /// </summary>
    public class FixedPointComponent : APointComponent
    {
		/// <summary>
		/// The position given in the coordinate system of the scene.
		/// </summary>
		public Point3DComponent Position { get; } = new Point3DComponent();

		#region Constructors

		public FixedPointComponent() { }

		public FixedPointComponent(double x, double y, double z)
		{
			Position.Value = new Point3D(x, y, z);
		}

		public FixedPointComponent(Point3D pos)
		{
			Position.Value = pos;
		}

		#endregion

		#region APositionComponent implementation

		/// <inheritdoc/>
		public override Point3D GetPosition(ModelState state)
		{
			// Returns a copy so callers cannot move the stored point.
			return (Position.Value as Point3D).Copy();
		}

		public override APointComponent Copy()
		{
			// The copy holds its own point, independent of this instance.
			return new FixedPointComponent(Position.Value.Copy());
		}
		#endregion
	}
}
