using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using System;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAD.Components
{
    /// <summary>
    /// A point defined by referring to a body edge.
    /// </summary>
    public class PointBodyEdgeCenterComponent : APointComponent
	{
		/// <summary>
		/// Body reference.
		/// </summary>
		public BodyReferenceComponent Body { get; } = new BodyReferenceComponent();

		/// <summary>
		/// The index of the referred body edge.
		/// </summary>
		public IntComponent EdgeIndex { get; } = new IntComponent();

		#region Constructors

		public PointBodyEdgeCenterComponent() { }

		public PointBodyEdgeCenterComponent(Body b, int edge)
		{
			Body.Body = b;
			EdgeIndex.Value = edge;
		}

		/// <summary>
		/// Constructor. Sets this instance up for a given body and edge index.
		/// </summary>
		/// <param name="m">The model the given edge belongs to.</param>
		/// <param name="se">The selected edge.</param>
		public PointBodyEdgeCenterComponent(Model m, SelectedEdge se)
		{
			// The model and selected edge must be non-null; the body found for the edge is not
			// checked.
			Body.Body = m.GetBody(se);
			EdgeIndex.Value = se.Index;
		}

		#endregion

		#region APositionComponent implementation

		/// <inheritdoc/>
		public override Point3D GetPosition(ModelState state)
		{
			var stateBody = state.GetBodyState(Body);
			if (stateBody == null)
				throw new DefinitionException("Referenced body not found in state.");
			var stateBrep = stateBody as Brep;
			if (stateBrep == null)
				throw new DefinitionException($"Body edge center point must be defined on a brep body.");
			var edge = stateBrep.Edges[EdgeIndex].Curve;
			// Only circles and ellipses have a defined center; every other edge type throws.
			if (edge is Circle circ)
				return circ.Center;
			else if (edge is Ellipse el)
				return el.Center;
			else
				throw new DefinitionException($"Body edge center point is only supported on circular and elliptical edges.");
		}

		public override APointComponent Copy()
		{
			// The copy shares the same body reference.
			return new PointBodyEdgeCenterComponent(this.Body.Body, EdgeIndex.Value);
		}
        #endregion
    }
}
