using System;
using System.Linq;
using MiteVex.LaserTools.Core.Components;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Exceptions;

namespace MiteVex.LaserTools.CAD.Components
{
    /// <summary>
    /// Center of a circle or ellipse in a 2D sketch, resolved per state.
    /// </summary>
    public class CenterPointCurve2DComponent : APointComponent
	{
		public Sketch2DCurveComponent Curve { get; } = new Sketch2DCurveComponent();

		public CenterPointCurve2DComponent() { }

		/// <summary>
		/// Constructor. Creates an instance refering to a Sketch fully equal to a PositionCenterPointRef instnance.
		/// </summary>
		/// <param name="sketch"></param>
		/// <param name="curveID"></param>
		public CenterPointCurve2DComponent(Sketch sketch, string curveID)
		{
			Curve.Feature = sketch;
			Curve.CurveID = curveID;
		}

		/// <summary>
		/// Creates an instance refering a point on ICurve.
		/// </summary>
		/// <param name="s">The respective sketch that contains the refered ICurve object.</param>
		/// <param name="c">The ICurve object.</param>
		public CenterPointCurve2DComponent(Sketch s, ICurve c)
		{
			Curve.Feature = s;
			// The curve ID is the string form of EntityData, which must be non-null.
			Curve.CurveID = ((Entity)c).EntityData.ToString();
		}

		#region APositionComponent implementation

		/// <inheritdoc/>
		public override Point3D GetPosition(ModelState state)
		{
			if (!state.Sketches.Contains(Curve.Feature))
				throw new DefinitionException("Given state does not contain referenced sketch.");

			var curve = Curve.GetGeometry(state);
			if (curve == null)
				throw new DefinitionException("Curve not found in referenced sketch.");

			// Only circles and ellipses are supported; any other curve type throws a
			// DefinitionException naming that type.
			if (curve is Circle circ)
				return circ.Center;
			else if (curve is Ellipse el)
				return el.Center;
			else
				throw new DefinitionException("Unsupported curve type " + curve.GetType().Name + ".");
		}

		public override APointComponent Copy()
		{
			// The copy keeps the same sketch feature and curve ID.
			return new CenterPointCurve2DComponent(Curve.Feature, Curve.CurveID);
		}
		#endregion
	}
}
