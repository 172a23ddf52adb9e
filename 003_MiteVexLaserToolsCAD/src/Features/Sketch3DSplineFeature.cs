/*
 * Builds a single smooth 3D sketch curve through an ordered list of point components. The
 * definition holds the points, and the feature resolves all of them against a model state and
 * passes them to Eyeshot's cubic spline interpolation. The result is one curve entity rather than
 * one per segment. Sketch computation reuses the preview routine, and serialization appends the
 * definition under a "Definition" child that the XML constructor reads back.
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
	public class Sketch3DSplineDefinition : AModelFeatureDefinition
	{
		/// <summary>
		/// Points are interpolated in list order, so reordering them changes the curve's shape, not
		/// just its direction.
		/// </summary>
		public ComponentList<AComponent> LinePointComponents { get; } = new ComponentList<AComponent>();

		public Sketch3DSplineDefinition() : base()
		{
		}

		public Sketch3DSplineDefinition(Sketch3DSplineDefinition other) : base(other)
		{
		}

		public Sketch3DSplineDefinition(XElement elmt, CADModelSerializationContext context) : base(elmt, context)
		{
		}

		public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
		{
			return base.ConvertToXElement(name, ctx);
		}
	}

	public class Sketch3DSplineFeature : ASketch3DCurveFeature<Sketch3DSplineDefinition>
	{
		public Sketch3DSplineFeature(String name, Model mdl, Sketch3DSplineDefinition def) :
			base(name, mdl)
		{
			Definition = def;
		}

		public Sketch3DSplineFeature(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx)
		{
			Definition = new Sketch3DSplineDefinition(elmt.Element("Definition"), ctx);
		}

		/// <summary>
		/// Requires at least two points and throws DefinitionException otherwise. Every point is
		/// evaluated once in the given state before interpolation. For example, 3 points produce
		/// one curve passing through all three, and the returned list always holds exactly one
		/// entity.
		/// </summary>
		public List<Entity> ComputePreviewEntities(ModelState state, APointComponent hoverPoint = null)
		{
			if ( Definition.LinePointComponents == null )
			{
				throw new DefinitionException("No points defined.");
			}

			if ( Definition.LinePointComponents.Count < 2 )
			{
				throw new DefinitionException($"2 points are required to define the spline. Only {Definition.LinePointComponents.Count} points are defined.");
			}

			List<Entity> splines = new List<Entity>();
			List<Point3D> points = new List<Point3D>();

			for ( int i = 0; i < Definition.LinePointComponents.Count; i++ )
			{
				points.Add(Definition.LinePointComponents[i].GetPoint(state));
			}

			// Interpolation passes the curve through each supplied point rather than treating them
			// as control points.
			Curve spline = Curve.CubicSplineInterpolation(points);
				
			splines.Add(spline);

			return splines;
		}

		/// <summary>
		/// Final and preview geometry share one code path.
		/// </summary>
		protected override List<Entity> ComputeSketchEntities(ModelState previousState)
		{
			return ComputePreviewEntities(previousState);
		}

		/// <summary>
		/// Only a CADModelSerializationContext is accepted. The definition child is added when
		/// Definition is non-null.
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
