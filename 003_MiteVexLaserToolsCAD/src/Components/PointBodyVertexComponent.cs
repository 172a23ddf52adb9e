using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAD.Components
{
    /// <summary>
    /// A point defined by specifying a vertex of a body.
    /// </summary>
    public class PointBodyVertexComponent : APointComponent
	{
		/// <summary>
		/// The body reference.
		/// </summary>
		public BodyReferenceComponent Body { get; } = new BodyReferenceComponent();

		/// <summary>
		/// The index of the referred vertex.
		/// </summary>
		public IntComponent VertexIndex { get; } = new IntComponent();

		#region Constructors

		public PointBodyVertexComponent() { }

		public PointBodyVertexComponent(Body b, int vertex)
		{
			Body.Body = b;
			VertexIndex.Value = vertex;
		}

		/// <summary>
		/// Body constructor. Sets this instance to reference a given body and vertex index.
		/// </summary>
		public PointBodyVertexComponent(Model m, SelectedVertex sv)
		{
			// A null model or selected vertex leaves the component unset instead of throwing.
			if (m != null && sv != null)
			{
				Body.Body = m.GetBody(sv);
				VertexIndex.Value = sv.Index;
			}
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="other"></param>
        public PointBodyVertexComponent(PointBodyVertexComponent other)
        {
			// A null argument throws NullReferenceException here.
			Body.Body = other.Body.Body;
			VertexIndex.Value = other.VertexIndex.Value;
        }

        #endregion

        #region APositionComponent implementation

        /// <inheritdoc/>
        public override Point3D GetPosition(ModelState state)
		{
			// Resolves the body as it exists in the given state, so the vertex reflects scaling or
			// other changes.
			Entity curState = state.GetBodyState(Body);
			if (curState == null)
				throw new DefinitionException("Referenced body not found in state.");
			// The index is not range checked; an out-of-range index throws from the vertex array.
			return curState.Vertices[VertexIndex].Copy();
		}

		public override APointComponent Copy()
		{
			// The copy shares the referenced body.
			return new PointBodyVertexComponent(Body.Body, VertexIndex.Value);
		}
        #endregion
    }
}
