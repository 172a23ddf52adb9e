/*
 * Repairs the normal orientation of each listed brep body and stores the result as that body's new
 * state. For each ID, the body is looked up in the model and its previous-state geometry is
 * wrapped in a BrepWithIDs that carries the same ID. FixNormals then runs on the wrapper, and the
 * wrapper replaces the body in the result state. Serialization nests the definition under a
 * Definition element.
 */
using System;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Features;

namespace MiteVex.LaserTools.CAD.Features
{
	public class BrepAlignNormalsFeature : AModelFeature<BrepAlignNormalsDefinition>
	{
		public BrepAlignNormalsFeature(string name, Model mdl, BrepAlignNormalsDefinition def) : base(name, mdl, new ModelFeatureEntityCollection())
		{
			this.Definition = def;
		}

		protected override void OnCompute(ModelState previousState, ModelState resultState)
		{
			double progress = 0.5 / Definition.BodyIDs.Data.Count;
			// Progress is reported only twice, as 0 here and as 1 after the loop, not once per
			// body.
			Status.Progress = 0;

			foreach (var bodyID in Definition.BodyIDs)
			{
				var origBody = Model.Bodies[bodyID];
				var origEntity = previousState.GetBodyState(origBody);
				// The as cast gives null when the previous geometry is not a Brep.
				var fixedBody = new BrepWithIDs(bodyID, origEntity as Brep);
				try
				{
					((Brep)fixedBody).FixNormals();
				}
				catch
				{
					throw new Exception("Failed to fix topology of body " + bodyID);
				}
				resultState.SetBodyState(origBody, fixedBody);
			}
			Status.Progress = 1;
		}

		public BrepAlignNormalsFeature(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx, new ModelFeatureEntityCollection())
		{
			this.Definition = new BrepAlignNormalsDefinition(elmt.Element("Definition"), ctx);
		}

		public override XElement ConvertToXElement(FeatureSerializationContext ctx)
		{
			var castedCtx = ctx as CADModelSerializationContext;
			if (castedCtx == null)
				throw new Exception("BrepAlignNormalsFeature can only be serialized in a CADModelSerializationContext!");

			var elmt = base.ConvertToXElement(castedCtx);
			if (Definition != null)
				elmt.Add(Definition.ConvertToXElement("Definition", ctx));

			return elmt;
		}
	}
}
