/*
 * Combines tool bodies with a target body as one feature step. The target is checked first. Each
 * tool's previous state is then passed as a Brep to ApplyBoolean, and afterwards the tools are
 * cleared from the result state. The definition is written under a Definition child element.
 */
using DevExpress.Utils.Extensions;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Linq;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD.Features;

public class BooleanFeature : AModelFeature<BooleanDefinition>
{
	#region <Constructors>
	public BooleanFeature(string name, Model mdl, BooleanDefinition def)
		: base(name, mdl, new ModelFeatureEntityCollection())
	{
		Definition = def;
	}
	#endregion
	#region <Methods>
	protected override void OnCompute(ModelState previousState, ModelState resultState)
	{
		Definition.CheckTargetBody(Model, true, true);
		// This is a lazy query, so the body lookup runs again each time it is enumerated, and it
		// is enumerated twice below.
		var toolBodies = Definition.ToolBodyIDs.Select(s => Model.Bodies[s]);
		// Tool states that are not Breps arrive here as null.
		ApplyBoolean(resultState, toolBodies.Select(b => previousState.GetBodyState(b) as devDept.Eyeshot.Entities.Brep));
		// Clearing the tool states removes the consumed tools from the result.
		toolBodies.ForEach(b => resultState.SetBodyState(b, null));
	}
	#endregion

	#region <Serialization>
	public BooleanFeature(XElement elmt, CADModelSerializationContext ctx)
	  : base(elmt, ctx, new ModelFeatureEntityCollection())
	{
		Definition = new BooleanDefinition(elmt.Element("Definition"), ctx);
	}

	public override XElement ConvertToXElement(FeatureSerializationContext ctx)
	{
		if (ctx is not CADModelSerializationContext castedCtx)
			throw new Exception("BooleanFeature can only be serialized in a CADModelSerializationContext!");

		var elmt = base.ConvertToXElement(castedCtx);
		elmt.Add(Definition.ConvertToXElement("Definition", ctx));

		return elmt;
	}
	#endregion
}
