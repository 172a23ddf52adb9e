using System;
using MiteVex.LaserTools.Core.Components;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System.Linq;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Exceptions;

namespace MiteVex.LaserTools.CAD.Components
{
    /// <summary>
    /// A point given by a 2D sketch curve ID and a normalized parameter on that curve.
    /// </summary>
    public class PointOnCurve2DComponent : APointComponent
	{
		public Sketch2DCurveComponent Curve { get; } = new Sketch2DCurveComponent();

		public DoubleComponent NormalizedCurveParam { get; } = new DoubleComponent();

		#region Constructors

		public PointOnCurve2DComponent() { }

		/// <summary>
		/// Creates an instance refering to a normalized parameter (0 <= x <= 1) on a Sketch
		/// </summary>
		/// <param name="sketch">The sketch that contains the refered curve.</param>
		/// <param name="normalizedCurveParam">0 <= x <= 1</param>
		public PointOnCurve2DComponent(Sketch sketch, string curveID, double normalizedCurveParam)
		{
			Curve.CurveID = curveID;
			Curve.Feature = sketch;
			NormalizedCurveParam.Value = normalizedCurveParam;
		}

		/// <summary>
		/// Creates an instance refering to a parameter on a ICurve
		/// </summary>
		/// <param name="s">The respective sketch that contains the refered ICurve object.</param>
		/// <param name="c"></param>
		/// <param name="curveParam"></param>
		public PointOnCurve2DComponent(Sketch s, ICurve c, double curveParam)
		{
			// The curve ID is the string form of the entity's EntityData, which must be non-null.
			Curve.CurveID = ((Entity)c).EntityData.ToString();
			Curve.Feature = s;
			// Normalizes into 0..1. With domain [2, 6] and param 3 this gives 0.25. A zero-length
			// domain divides by zero.
			NormalizedCurveParam.Value = (curveParam - c.Domain.t0) / (c.Domain.t1 - c.Domain.t0);
		}

		/// <summary>
		/// Creates an instance refering a point on a given ICurve (which should be looked up in given sketch).
		/// </summary>
		/// <param name="s">The sketch that the refered ICurve belongs to.</param>
		/// <param name="c">The ICurve object.</param>
		/// <param name="pointOnCurve">A point on the ICurve.</param>
		public PointOnCurve2DComponent(Sketch s, ICurve c, Point3D pointOnCurve)
		{
			Curve.CurveID = ((Entity)c).EntityData.ToString();
			Curve.Feature = s;
			// Projects the point onto the curve; the closest parameter is stored, not the point
			// itself.
			c.ClosestPointTo(pointOnCurve, out double curveParam);
			NormalizedCurveParam.Value = (curveParam - c.Domain.t0) / (c.Domain.t1 - c.Domain.t0);
		}

		#endregion

		#region APositionComponent implementation

		/// <inheritdoc/>
		public override Point3D GetPosition(ModelState state)
		{
			// The sketch must be present in the state before the curve can be resolved in it.
			if (!state.Sketches.Contains(Curve.Feature))
				throw new DefinitionException("Given state does not contain referenced sketch.");

			var curve = Curve.GetGeometry(state);
			if (curve == null)
				throw new DefinitionException("Curve not found in referenced sketch.");

			// Inverse of the constructor normalization, so 0.25 on domain [2, 6] maps back to 3.
			return curve.PointAt(curve.Domain.t0 * (1 - NormalizedCurveParam) + curve.Domain.t1 * NormalizedCurveParam);
		}

		public override APointComponent Copy()
		{
			// The copy keeps the same sketch feature and curve ID.
			return new PointOnCurve2DComponent(Curve.Feature, Curve.CurveID, NormalizedCurveParam.Value);
		}

        #endregion
    }
}
