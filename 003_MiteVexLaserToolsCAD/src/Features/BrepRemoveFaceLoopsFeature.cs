/*
 * Removes selected inner loops from one face of the target body. OnCompute wraps the previous Brep
 * with IDs and resolves the definition's face IDs to face indices. It passes the first index and
 * the loop indices to BRepUtil.RemoveFaceInnerLoops and stores the result under the same body ID.
 * A result with no faces clears the body state. The definition is saved and loaded as a nested
 * Definition element.
 */
using System;
using System.Linq;
using System.Xml.Linq;

using DevExpress.Utils.Extensions;

using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Util;

using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.CAD.Features
{
	public class BrepRemoveFaceLoopsFeature : AModelFeature<BrepRemoveFaceLoopsDefinition>
	{
		public BrepRemoveFaceLoopsFeature(string name, Model mdl, BrepRemoveFaceLoopsDefinition def) : base(name, mdl, new ModelFeatureEntityCollection())
		{
			Definition = def;
		}

		protected override void OnCompute(ModelState previousState, ModelState resultState)
		{
			// Validates the target body before its state is read.
			Definition.CheckTargetBody(Model, true, true);

			BrepWithIDs brep = new BrepWithIDs(Definition.TargetBody.Body.ID, previousState.GetBodyState(Definition.TargetBody) as Brep);
			// At least one face ID must resolve, and only the first resolved face is used below.
			var faces = brep.FacesByIds(Definition.FaceIDs);
			var faceIndices = faces.ConvertAll(f => brep.Faces.IndexOf(bf => bf == f));

			Brep.Face selFace = faces.FirstOrDefault();
			var innerLoopInds = Enumerable.Range(1, selFace.Loops.Length - 1); //0 is outer loop!

			var innerIndices = Definition.LoopIndices.ToList();

			var removedBrep = BRepUtil.RemoveFaceInnerLoops(brep, faceIndices[0], innerIndices);
			removedBrep.IsValid();
			brep = new BrepWithIDs(brep.ID, removedBrep);

			// With no faces left, the body state is set to null instead of to an empty Brep.
			if (brep.Faces.Length == 0)
			{
				resultState.SetBodyState(Definition.TargetBody, null);
			}
			else
			{
				resultState.SetBodyState(Definition.TargetBody, brep);
			}
		}

		#region Serialization

		public BrepRemoveFaceLoopsFeature(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx, new ModelFeatureEntityCollection())
		{
			Definition = new BrepRemoveFaceLoopsDefinition(elmt.Element("Definition"), ctx);
		}

		public override XElement ConvertToXElement(MiteVex.LaserTools.Core.Serialization.FeatureSerializationContext ctx)
		{
			if (!(ctx is CADModelSerializationContext citCtx))
			{
				throw new Exception($"{nameof(BrepRemoveFaceLoopsFeature)} can only be serialized in a {nameof(CADModelSerializationContext)}!");
			}

			XElement elmt = base.ConvertToXElement(citCtx);

			elmt.Add(Definition.ConvertToXElement("Definition", ctx));

			return elmt;
		}

		#endregion Serialization
	}
}
