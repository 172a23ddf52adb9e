/*
 * Flips the orientation of chosen faces on one boundary-represented body as a step in the model's
 * feature history, and saves or loads that step as XML. OnCompute reads the body from the previous
 * model state, flips the faces named by the definition and writes the result to the next state.
 * The XML constructor and ConvertToXElement meet through a child element named Definition.
 */
using System;
using System.Xml.Linq;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using DevExpress.Utils.Extensions;

namespace MiteVex.LaserTools.CAD.Features;

public class BrepFlipFaceNormalFeature : AModelFeature<BrepFlipFaceNormalDefinition>
{
	#region Constructors

	public BrepFlipFaceNormalFeature(string name, Model mdl, BrepFlipFaceNormalDefinition def) : base(name, mdl, new ModelFeatureEntityCollection())
	{
		Definition = def;
	}

	#endregion // Constructors

	protected override void OnCompute(ModelState previousState, ModelState resultState)
	{
		Definition.CheckTargetBody(Model, true, true);

		// Starts from the body as it stood before this feature, tagged with the body's ID.
		var brep = new BrepWithIDs(Definition.TargetBody.Body.ID, previousState.GetBodyState(Definition.TargetBody) as Brep);

		// ConvertAll builds the whole index list before any face is flipped; each index is the
		// position of the first face that is the same object. For example, IDs matching faces at
		// positions 2 and 5 give FlipFace(2) and then FlipFace(5).
		foreach (var i in brep
			.FacesByIds(Definition.FaceIDs)
			.ConvertAll(f => brep.Faces.IndexOf(bf => bf == f)))
			brep.FlipFace(i);

		// A body left with no faces is stored as null rather than as an empty Brep.
		if (brep.Faces.Length == 0)
			resultState.SetBodyState(Definition.TargetBody, null);
		else
			resultState.SetBodyState(Definition.TargetBody, brep);
	}

	#region File IO

	public BrepFlipFaceNormalFeature(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx, new ModelFeatureEntityCollection())
	{
		Definition = new BrepFlipFaceNormalDefinition(elmt.Element("Definition"), ctx);
	}

	public override XElement ConvertToXElement(FeatureSerializationContext ctx)
	{
		if (ctx is not CADModelSerializationContext mctx)
			throw new Exception("FlipFaceNormalFeature can only be serialized in a CADModelSerializationContext!");

		var elmt = base.ConvertToXElement(mctx);

		// Written under the same Definition name that the XML constructor reads back.
		elmt.Add(Definition.ConvertToXElement("Definition", ctx));

		return elmt;
	}

	#endregion // File IO
}
