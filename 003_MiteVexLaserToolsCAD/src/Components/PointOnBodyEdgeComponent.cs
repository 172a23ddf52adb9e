using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAD.Components
{
    /// <summary>
    /// A point defined by referring to a body edge and a normalized curve parameter on that edge.
    /// </summary>
    public class PointOnBodyEdgeComponent : APointComponent
	{
		#region Properties

		/// <summary>
		/// Body reference.
		/// </summary>
		public BodyReferenceComponent Body { get; } = new BodyReferenceComponent();

		/// <summary>
		/// The index of the referred body edge.
		/// </summary>
		public IntComponent EdgeIndex { get; } = new IntComponent();

		/// <summary>
		/// The normalized curve parameter on the body edge.
		/// 0 <= Value <= 1
		/// </summary>
		public DoubleComponent NormalizedEdgeParam { get; } = new DoubleComponent();

		#endregion

		#region Constructors

		public PointOnBodyEdgeComponent() { }

		public PointOnBodyEdgeComponent(Body b, int edge, double normalizedEdgeParam)
		{
			Body.Body = b;
			EdgeIndex.Value = edge;
			NormalizedEdgeParam.Value = normalizedEdgeParam;
		}

		#endregion

		#region APositionComponent implementation

		/// <inheritdoc/>
		public override Point3D GetPosition(ModelState state)
		{
			var stateBody = state.GetBodyState(Body);
			if (stateBody == null)
				throw new DefinitionException("Referenced body not found in state.");
			// Edge access needs a Brep; mesh bodies are rejected.
			var stateBrep = stateBody as Brep;
			if (stateBrep == null)
				throw new DefinitionException($"Point on edge must be defined on a brep body.");
			var edge = stateBrep.Edges[EdgeIndex].Curve;
			// Blends the domain ends, so 0.5 is the parameter midpoint, which is not the
			// arc-length midpoint on non-uniform curves.
			return edge.PointAt(edge.Domain.t0 * (1 - NormalizedEdgeParam) + edge.Domain.t1 * NormalizedEdgeParam); // Multiply by length but consider that this method might not use length parametrization
		}

		public override APointComponent Copy()
		{
			// The copy shares the same body reference.
			return new PointOnBodyEdgeComponent(this.Body.Body, EdgeIndex.Value, this.NormalizedEdgeParam.Value);
		}
        #endregion
    }
}
