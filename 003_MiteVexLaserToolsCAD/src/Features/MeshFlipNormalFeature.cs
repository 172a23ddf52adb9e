/*
 * Reverses the normals of each mesh body listed in its definition as one step of the feature
 * history. OnCompute reads each mesh from the previous state, wraps it in a MeshWithIDs that
 * carries the body ID, flips it and stores it in the result state, raising Status.Progress in
 * equal steps. For XML, the definition is nested under a Definition child element.
 */
using System;
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using devDept.Eyeshot;
using MiteVex.LaserTools.CAD.Serialization;

namespace MiteVex.LaserTools.CAD.Features;

public class MeshFlipNormalFeature : AModelFeature<MeshFlipNormalDefinition>
{
	public MeshFlipNormalFeature(string name, Model mdl, MeshFlipNormalDefinition def) : base(name, mdl, new ModelFeatureEntityCollection())
	{
		Definition = def;
	}

	protected override void OnCompute(ModelState previousState, ModelState resultState)
	{
		// Each body is an equal share of progress: with 4 IDs each step adds 0.25, reaching 1.0
		// after the last body.
		var progressPerBody = 1.0 / Definition.BodyIDs.Data.Count;
		Status.Progress = 0;
		ExecuteInThread(() =>
		{
			foreach (var bodyID in Definition.BodyIDs)
			{
				var body = Model.Bodies[bodyID];
				var bodyState = previousState.GetBodyState(body) as devDept.Eyeshot.Entities.Mesh;

				var newMesh = new MeshWithIDs(bodyID, bodyState);
				try
				{
					newMesh.FlipNormal();
					Status.Progress += progressPerBody;
				}
				catch
				{
					// The original exception is replaced by one that names the body, and the loop
					// stops, so later bodies are not stored.
					throw new Exception($"Failed to flip normal of body {bodyID}");
				}
				resultState.SetBodyState(body, newMesh);
			}
		});
	}

	#region File IO

	public MeshFlipNormalFeature(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx, new ModelFeatureEntityCollection())
	{
		Definition = new MeshFlipNormalDefinition(elmt.Element("Definition"), ctx);
	}

	public override XElement ConvertToXElement(FeatureSerializationContext ctx)
	{
		if (ctx is not CADModelSerializationContext mctx)
			throw new Exception("FlipMeshNormalFeature can only be serialized in a CADModelSerializationContext!");

		var elmt = base.ConvertToXElement(mctx);

		if (Definition != null)
			elmt.Add(Definition.ConvertToXElement("Definition", ctx));

		return elmt;
	}

	#endregion // File IO
}
