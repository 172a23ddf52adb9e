/*
 * Fits one body onto another with the BestFit solver and stores the moved geometry as the target
 * body's new state. OnCompute reads the target, matching and optional reference geometry from the
 * previous state and runs the solver in a worker thread with the definition's tolerances. It then
 * wraps the target geometry in an ID-carrying entity of the matching type and applies the
 * resulting transform to it. Serialization nests the definition under a Definition element.
 */
using System;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Features;

namespace MiteVex.LaserTools.CAD.Features
{
	public class BestFitFeature : AModelFeature<BestFitDefinition>
	{
		public BestFitFeature(string name, Model mdl, BestFitDefinition def) : base(name, mdl, new ModelFeatureEntityCollection())
		{
			this.Definition = def;
		}

		protected override void OnCompute(ModelState previousState, ModelState resultState)
		{
			var targetEntity = previousState.GetBodyState(Definition.TargetBody);
			var sourceEntity = previousState.GetBodyState(Definition.MatchingBody);
			Entity refEntity = null;
			// The reference body is optional. Without one, the solver receives a null
			// ReferenceEntity.
			if(Definition.ReferenceBody.Body != null)
			{
				 refEntity = previousState.GetBodyState(Definition.ReferenceBody);
			}

			// These checks run after all lookups. Missing target or matching geometry stops the
			// feature with a definition error. Missing reference geometry does not.
			if (targetEntity == null)
				throw new DefinitionException("Target body has no geometry.");

			if (sourceEntity == null)
				throw new DefinitionException("Matching body has no geometry.");

			var bf = new BestFit()
			{
				TargetEntity = targetEntity,
				SourceEntity = sourceEntity,
				ReferenceEntity = refEntity,
				TranslationTolerance = Definition.TranslationTolerance.Value,
				AngleTolerance = Definition.AngleTolerance.Value
			};

			ExecuteInThread(() =>
			{
				bf.Compute();

			}, 20, 0, 1, 0.1);

			// A solver run that finishes without a transform counts as a failure; the body is not
			// left unchanged.
			if (bf.ResultTransform == null)
				throw new Exception("Best-fit computation did not produce a result transform.");

			Entity resultEntity = null;
			// Only meshes, breps and point clouds are handled. The wrapper carries the target
			// body's ID, which keeps the result tied to that body.
			if (targetEntity is Mesh mesh)
			{
				resultEntity = new MeshWithIDs(Definition.TargetBody.Body.ID, mesh);
			}
			else if (targetEntity is Brep brep)
			{
				resultEntity = new BrepWithIDs(Definition.TargetBody.Body.ID, brep);
			}
			else if (targetEntity is PointCloud pointCloud)
			{
				resultEntity = new PointCloudWithIDs(Definition.TargetBody.Body.ID, pointCloud);
			}

			if (resultEntity == null)
				throw new Exception("Unsupported body entity type.");

			// The transform is applied to the wrapper, which then becomes the target body's state.
			resultEntity.TransformBy(bf.ResultTransform);

			resultState.SetBodyState(Definition.TargetBody, resultEntity);
		}

		public BestFitFeature(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx, new ModelFeatureEntityCollection())
		{
			this.Definition = new BestFitDefinition(elmt.Element("Definition"), ctx);
		}

		public override XElement ConvertToXElement(FeatureSerializationContext ctx)
		{
			var castedCtx = ctx as CADModelSerializationContext;
			if (castedCtx == null)
				throw new Exception("BestFitFeature can only be serialized in a CADModelSerializationContext!");

			var elmt = base.ConvertToXElement(castedCtx);
			if (Definition != null)
				elmt.Add(Definition.ConvertToXElement("Definition", ctx));

			return elmt;
		}
	}
}
