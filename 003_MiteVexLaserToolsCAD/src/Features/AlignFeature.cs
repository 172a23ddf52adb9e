/*
 * Applies a rigid transform that carries a source plane onto a target plane, either to selected
 * bodies or to every body in the model. OnCompute checks the definition and builds the transform
 * from both planes as they resolve in the previous state. It then writes a transformed clone of
 * each body's geometry into the result state. Serialization nests the definition under a
 * Definition element, and the XML constructor reads that element back.
 */
using System;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Entities;
using System.Linq;
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.Core.Features;

namespace MiteVex.LaserTools.CAD.Features
{
	public class AlignFeature : AModelFeature<AlignDefinition>
	{
		public AlignFeature(string name, Model mdl, AlignDefinition def) : base(name, mdl, new ModelFeatureEntityCollection())
		{
			this.Definition = def;
		}

		protected override void OnCompute(ModelState previousState, ModelState resultState)
		{

			if (Definition.SourcePlane is null)
				throw new DefinitionException("No source plane selected");

			if (Definition.TargetPlane is null)
				throw new DefinitionException("No target plane selected");

			// With no bodies listed and the whole-model flag off, the method returns before
			// setting any body state, and no error is raised.
			if (Definition.Bodies.Count == 0 && !Definition.EntireModel)
				return;

			ExecuteInThread(() =>
			{
				var srcplane = Definition.SourcePlane?.GetPlane(previousState);
				var dstplane = Definition.TargetPlane?.GetPlane(previousState);
				// The inverse of the source frame takes geometry out of the source plane's frame,
				// and the target frame places it into the target plane's frame. Composing the two
				// gives a single transform.
				var toOrigin = new Frame(srcplane).GetInverseTransform();
				var toDest = new Frame(dstplane).GetTransform();

				Transformation transform;
				transform = toDest * toOrigin;

				// The whole-model flag overrides the explicit list. References whose Body is null
				// are skipped.
				var bodies = Definition.EntireModel ? previousState.Bodies : Definition.Bodies.Where(b => b.Body != null).Select(br => br.Body);
				foreach (var body in bodies)
				{
					var ent = previousState.GetBodyState(body);
					// A body with no geometry in the previous state is skipped rather than causing
					// a failure.
					if (ent != null)
					{
						// Cloning leaves the previous state's entity unchanged, and only the copy
						// is transformed.
						var copy = ent.Clone() as Entity;
						copy.TransformBy(transform);
						resultState.SetBodyState(body, copy);
					}
				}
			}, 20, 0, 1, 0.1);
		}

		public AlignFeature(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx, new ModelFeatureEntityCollection())
		{
			this.Definition = new AlignDefinition(elmt.Element("Definition"), ctx);
		}

		public override XElement ConvertToXElement(FeatureSerializationContext ctx)
		{
			// Only a CAD serialization context is accepted. Any other context throws before the
			// base element is built.
			var castedCtx = ctx as CADModelSerializationContext;
			if (castedCtx == null)
				throw new Exception("AlignFeature can only be serialized in a CADModelSerializationContext!");

			var elmt = base.ConvertToXElement(castedCtx);
			if (Definition != null)
				elmt.Add(Definition.ConvertToXElement("Definition", ctx));

			return elmt;
		}
	}
}
