/*
 * Holds the tool body IDs for a boolean feature. A definition made from scratch starts with the
 * Add operation.
 */
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Serialization;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD.Features;

public class BooleanDefinition : AModelFeatureDefinition
{
	#region <Properties>
	public ObservableStringCollectionComponent ToolBodyIDs { get; } = new ObservableStringCollectionComponent();
	#endregion

	#region <Constructors>
	public BooleanDefinition() : base() { Operation.Value = FeatureOperation.Add; }
	public BooleanDefinition(BooleanDefinition other)
		: base(other)
	{
		// Loads the other definition's tool IDs into this definition's own component.
		ToolBodyIDs.SetData(other.ToolBodyIDs);
	}

	#endregion
	#region <Serialization>
	public BooleanDefinition(XElement elmt, CADModelSerializationContext context) : base(elmt, context) { }
	#endregion
}
