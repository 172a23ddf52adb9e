/*
 * Defines a direction as the tangent of a curve in a 3D sketch at a normalized position along that
 * curve. GetDirection looks up the curve in the given model state and maps the stored parameter
 * onto that curve's actual domain.
 */
using System;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Exceptions;


namespace MiteVex.LaserTools.CAD.Components
{
    public class DirectionOnCurve3DComponent : ADirectionComponent
	{
		#region ADirectionComponent implementation

		/// <inheritdoc/>
		public override Vector3D GetDirection(ModelState state)
		{
			// Only 3D sketches are checked here, so the referenced sketch must be among the
			// state's 3D sketches.
			if (!state.Sketches3D.Contains(Curve.Feature))
				throw new DefinitionException("Given state does not contain referenced sketch.");

			var curve = Curve.GetGeometry(state); // Find curve in global entities
			if (curve == null)
				throw new DefinitionException("Curve not found in referenced sketch.");

			// Blends the domain ends linearly. For example, with domain [0, 10] and parameter 0.3,
			// the tangent is taken at 0*0.7 + 10*0.3 = 3.
			return curve.TangentAt(curve.Domain.t0 * (1 - NormalizedCurveParam) + curve.Domain.t1 * NormalizedCurveParam);
		}

		public override ADirectionComponent Copy()
		{
			var other = new DirectionOnCurve3DComponent();
			// Transfers the curve reference as data, so the copy points at the same sketch curve.
			other.Curve.SetData(Curve.GetData());
			other.NormalizedCurveParam.Value = NormalizedCurveParam.Value;
			return other;
		}

		#endregion

		public Sketch3DCurveComponent Curve { get; } = new Sketch3DCurveComponent();

		/// <summary>
		/// The normalized parameter on the curve at which the tangent is defined.
		/// 0 <= Value <= 1
		/// </summary>
		public DoubleComponent NormalizedCurveParam { get; } = new DoubleComponent();
    }
}
