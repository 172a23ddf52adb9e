/*
 * Builds a 3D sketch polyline from an ordered list of point components. The definition holds the
 * points, and the feature resolves each one against a model state and emits one straight Line per
 * consecutive pair. Sketch computation delegates to the preview routine, so preview and final
 * geometry come from the same code. Serialization writes the base feature element and appends the
 * definition as a child named "Definition", which the XML constructor reads back.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD.Features
{
	public class Sketch3DLineDefinition : AModelFeatureDefinition
	{
		/// <summary>
		/// Point order sets the connectivity: entry i is joined only to entries i-1 and i+1.
		/// </summary>
		public ComponentList<AComponent> LinePointComponents { get; } = new ComponentList<AComponent>();

		public Sketch3DLineDefinition() : base()
		{
		}

		public Sketch3DLineDefinition(Sketch3DLineDefinition other) : base(other)
		{
		}

		public Sketch3DLineDefinition(XElement elmt, CADModelSerializationContext context) : base(elmt, context)
		{
		}

		public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
		{
			return base.ConvertToXElement(name, ctx);
		}
	}

	public class Sketch3DLineFeature : ASketch3DCurveFeature<Sketch3DLineDefinition>
	{
		public Sketch3DLineFeature(String name, Model mdl, Sketch3DLineDefinition def) :
			base(name, mdl)
		{
			Definition = def;
		}

		public Sketch3DLineFeature(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx)
		{
			Definition = new Sketch3DLineDefinition(elmt.Element("Definition"), ctx);
		}

		/// <summary>
		/// Throws DefinitionException on a null list or on fewer than two points. Otherwise the
		/// loop runs to Count-2, so 4 points P0..P3 give 3 lines: P0-P1, P1-P2 and P2-P3. Inner
		/// points are resolved twice through GetPoint(state), once as an end and once as a start.
		/// </summary>
		public List<Entity> ComputePreviewEntities(ModelState state, APointComponent hoverPoint = null)
		{
			if ( Definition.LinePointComponents == null )
			{
				throw new DefinitionException("No points defined.");
			}

			if ( Definition.LinePointComponents.Count < 2 )
			{
				throw new DefinitionException($"2 points are required to define the line. Only {Definition.LinePointComponents.Count} points are defined.");
			}

			List<Entity> lines = new List<Entity>();

			for ( int i = 0; i < (Definition.LinePointComponents.Count - 1); i++ )
			{
				lines.Add(new Line(Definition.LinePointComponents[i].GetPoint(state), Definition.LinePointComponents[i + 1].GetPoint(state)));
			}

			return lines;
		}

		/// <summary>
		/// Final sketch entities reuse the preview path, so both raise the same exceptions on bad
		/// input.
		/// </summary>
		protected override List<Entity> ComputeSketchEntities(ModelState previousState)
		{
			return ComputePreviewEntities(previousState);
		}

		/// <summary>
		/// Any context other than CADModelSerializationContext throws before anything is written.
		/// The definition child is added only when Definition is non-null.
		/// </summary>
		public override XElement ConvertToXElement(FeatureSerializationContext ctx)
		{
			CADModelSerializationContext cADCtx = ctx as CADModelSerializationContext;

			if ( cADCtx == null )
			{
				throw new Exception("Sketch3DLineFeature can only be serialized in a CADModelSerializationContext!");
			}

			XElement res = base.ConvertToXElement(cADCtx);

			if ( Definition != null )
			{
				res.Add(Definition.ConvertToXElement("Definition", ctx));
			}

			return res;
		}
	}
}
