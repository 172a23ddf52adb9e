/*
 * Holds the settings every model feature definition shares, an operation and a target body, as
 * components of a container. It checks the target body against a model and writes the components
 * into a new XML element, which subclass overrides extend with their own children.
 */
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD.Features;
public class AModelFeatureDefinition : ComponentContainer
{
	public EnumComponent<FeatureOperation> Operation { get; } = new EnumComponent<FeatureOperation>();
	public BodyReferenceComponent TargetBody { get; } = new BodyReferenceComponent();
	protected AModelFeatureDefinition() { }
	protected AModelFeatureDefinition(AModelFeatureDefinition other) : base(other) { }
	/// <summary>
	/// Returns true when the target body is valid. A missing body fails only if isRequired, and a
	/// body that is set must be in mdl.Bodies, so an optional empty target passes. On failure,
	/// throwException chooses between throwing a DefinitionException and returning false.
	/// </summary>
	public bool CheckTargetBody(Model mdl, bool isRequired, bool throwException)
	{
		if (isRequired && TargetBody.Body == null)
		{
			if (throwException) throw new DefinitionException("No target body selected.");
			return false;
		}
		if (TargetBody.Body != null)
		{
			if (!mdl.Bodies.Contains((Body)TargetBody))
			{
				if (throwException) throw new DefinitionException("Target body not part of current model.");
				return false;
			}
		}
		return true;
	}
	protected AModelFeatureDefinition(XElement elmt, FeatureSerializationContext ctx, Dictionary<string, List<string>> compNameFallbacks = null) : base(elmt, ctx, compNameFallbacks) { }
	public virtual XElement ConvertToXElement(string elmtName, FeatureSerializationContext ctx)
	{
		var elmt = new XElement(elmtName);
		WriteComponents(elmt, ctx);
		return elmt;
	}
}
