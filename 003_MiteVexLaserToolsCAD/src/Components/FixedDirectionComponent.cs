/*
 * Holds a constant direction vector that does not depend on the model state.
 */
using MiteVex.LaserTools.Core.Components;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAD.Components
{
    public class FixedDirectionComponent : ADirectionComponent
	{
		public Vector3DComponent Direction { get; } = new Vector3DComponent();

		#region Constructors

		public FixedDirectionComponent() { }

		public FixedDirectionComponent(Vector3D dir)
		{
			Direction.Value = dir;
		}

		public FixedDirectionComponent(double x, double y, double z)
		{
			Direction.Value = new Vector3D(x, y, z);
		}

		#endregion

		#region ADirectionComponent implementation

		/// <inheritdoc/>
		public override Vector3D GetDirection(ModelState state)
		{
			// Returns a copy, so callers can change the result without touching the stored vector.
			// The state argument is not used.
			return (Direction.Value as Vector3D).Copy();
		}

		public override ADirectionComponent Copy()
		{
			// Passes a copy of the stored vector to the new instance, so the two do not share one
			// vector object.
			return new FixedDirectionComponent(Direction.Value.Copy());
		}

		#endregion
	}
}
