using MiteVex.LaserTools.Core.Components;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Features;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAD.Serialization;

namespace MiteVex.LaserTools.CAD.Components
{
	/// <summary>
	/// This component defines a direction by specifying a <see cref="WorkAxisFeature"/>.
	/// This makes sense if the direction is needed over different instances of a model (actual scene creation), while its exact defnition
	/// can only be given on instances of a model.
	/// </summary>
    public class DirectionByAxisComponent : ADirectionComponent
	{
		/// <summary>
		/// Only the axis feature is referenced; its line is computed in each state.
		/// </summary>
		public FeatureReferenceComponent<WorkAxisFeature> Axis { get; } = new FeatureReferenceComponent<WorkAxisFeature>();

		public BoolComponent Invert { get; } = new BoolComponent(false);

		#region Constructors

		public DirectionByAxisComponent() { }

		public DirectionByAxisComponent(WorkAxisFeature axis)
		{
			Axis.Feature = axis;
		}

		#endregion

		#region ADirectionComponent implementation

		/// <inheritdoc/>
		public override Vector3D GetDirection(ModelState state)
		{
			// The axis definition is evaluated in the given state, so the direction follows model
			// changes.
			var line = Axis.Feature.Definition.Compute(state);
			// Inverting multiplies by -1, which already yields a new vector; the non-inverted
			// branch copies so the axis line is never exposed.
			if (Invert)
				return line.Direction * -1;
			else
				return line.Direction.Copy();
		}

		public override ADirectionComponent Copy()
		{
			// The copy shares the same axis feature instance.
			return new DirectionByAxisComponent()
			{
				Axis = { Feature = this.Axis.Feature },
				Invert = { Value = this.Invert }
			};
		}

		#endregion
	}
}
