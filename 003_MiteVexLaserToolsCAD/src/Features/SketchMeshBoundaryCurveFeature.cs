/*
 * Sketches the boundary curve of a mesh body as Bezier entities. The feature owns a
 * MeshBoundaryCurve calculator and keeps its parameters in sync with the definition both through
 * the OnDefinitionChanged override and through a Definition.Changed subscription. On compute it
 * checks that the target body in the previous state is a MeshWithIDs, then runs the calculator
 * through ExecuteInThread. It splits a clone of the result into Bezier segments and adds them to
 * the feature's entities. Both constructors assign the definition, create the calculator, push
 * parameters and then subscribe, in that order.
 */
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAD.Geometry;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAD.Serialization;
using System;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD.Features
{
	public class SketchMeshBoundaryCurveFeature : AModelFeature<MeshBoundaryCurveDefinition>
	{
		/// <summary>
		/// Created in both constructors before the Changed subscription, so the event handler never
		/// sees it null.
		/// </summary>
		private MeshBoundaryCurve m_BoundaryCurve;

		public SketchMeshBoundaryCurveFeature(String name, Model mdl, MeshBoundaryCurveDefinition def) : base(name, mdl, new ModelFeatureEntityCollection())
		{
			Definition = def;

			m_BoundaryCurve = new MeshBoundaryCurve();
			m_BoundaryCurve.UpdateParametersFromDefinition(Definition);

			Definition.Changed += Definition_Changed;
		}

		protected override void OnDefinitionChanged()
		{
            // The null-conditional covers any call arriving before a constructor has created
            // m_BoundaryCurve.
            m_BoundaryCurve?.UpdateParametersFromDefinition(Definition);
		}

		protected override void OnCompute(ModelState previousState, ModelState resultState)
		{
			// The pattern match acts as a guard: a missing body or a non-mesh body stops
			// computation with a DefinitionException.
			if ( !(previousState.GetBodyState(Definition.TargetBody) is MeshWithIDs targetMesh) )
			{
				throw new Core.Exceptions.DefinitionException("Target body missing or not a mesh.");
			}

			ExecuteInThread(() =>
			{
				m_BoundaryCurve.Compute();

			}, 20, 0, 1, 0.02);

			// Segments come from a clone, so the added entities are not the calculator's own
			// ResultCurve object.
			Curve curveClone = (m_BoundaryCurve.ResultCurve as Entity).Clone() as Curve;

			Entities.AddRange(curveClone.GetBezierSegments());
		}

		public MeshBoundaryCurve BoundaryCurve => m_BoundaryCurve;

		private void Definition_Changed(object sender, EventArgs e)
		{
			m_BoundaryCurve.UpdateParametersFromDefinition(Definition);
		}

		#region Serialization

		public SketchMeshBoundaryCurveFeature(XElement elmt, CADModelSerializationContext ctx) :
			base(elmt, ctx, new ModelFeatureEntityCollection())
		{
			Definition = new MeshBoundaryCurveDefinition(elmt.Element("Definition"), ctx);

			m_BoundaryCurve = new MeshBoundaryCurve();
			// Unlike the other constructor, this one passes the serialization context when loading
			// the parameters.
			m_BoundaryCurve.UpdateParametersFromDefinition(Definition, ctx);

			Definition.Changed += Definition_Changed;
		}

		/// <summary>
		/// Rejects non-CAD contexts and appends the definition only when it is non-null.
		/// </summary>
		public override XElement ConvertToXElement(FeatureSerializationContext ctx)
		{
            CADModelSerializationContext cADCtx = ctx as CADModelSerializationContext;

            if ( cADCtx == null )
            {
				throw new Exception("SketchMeshBoundaryCurveFeature can only be serialized in a CADModelSerializationContext!");
            }

            XElement res = base.ConvertToXElement(cADCtx);

			if ( Definition != null )
				res.Add(Definition.ConvertToXElement("Definition", ctx));

            return res;
		}

		#endregion Serialization
	}
}
