/*
 * Describes which mesh bodies a normal-flip step acts on, as a list of body ID strings;
 * construction, copying and XML reading and writing are handed straight to the base definition.
 */
using System.Xml.Linq;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAD.Features;

public class MeshFlipNormalDefinition : AModelFeatureDefinition
{
	#region Properties

	/// <summary>
	/// MeshFlipNormalFeature indexes Model.Bodies with each entry, and the count of entries sets
	/// its progress step.
	/// </summary>
	public ObservableStringCollectionComponent BodyIDs { get; } = new ObservableStringCollectionComponent();

	#endregion // Properties

	#region Constructors

	public MeshFlipNormalDefinition() : base() { }

	public MeshFlipNormalDefinition(MeshFlipNormalDefinition other) : base(other) { }

	#endregion // Constructors

	#region File IO

	public MeshFlipNormalDefinition(XElement elmt, CADModelSerializationContext context)
		: base(elmt, context)
	{
	}

	public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
	{
		return base.ConvertToXElement(name, ctx);
	}

	#endregion // File IO
}
