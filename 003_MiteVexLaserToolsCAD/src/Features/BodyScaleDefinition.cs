/*
 * Holds the inputs of a body scale: the IDs of the bodies to scale, per-axis scale factors that
 * default to half size on every axis, and the fixed point the scale is taken about. Copies and XML
 * reading and writing go through the base definition, and the copy constructor also loads the body
 * ID list itself.
 */
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Serialization;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD.Features;

public class BodyScaleDefinition : AModelFeatureDefinition
{
	#region <Properties>
	public ObservableStringCollectionComponent BodyIDs { get; } = new ObservableStringCollectionComponent();
	public Vector3DComponent ScaleFactors { get; } = new Vector3DComponent(new Vector3D(0.5, 0.5, 0.5));
	public Point3DComponent ScaleRoot { get; } = new Point3DComponent(new Point3D(0, 0, 0));
	#endregion
	#region <Constructors>
	public BodyScaleDefinition() { }
	public BodyScaleDefinition(BodyScaleDefinition other)
		: base(other)
	{
		// Loads the other definition's ID list into this definition's own get-only collection
		// component.
		BodyIDs.SetData(other.BodyIDs.Data);
		// ScaleFactors and ScaleRoot keep this definition's own component instances; the base
		// constructor copies the other definition's values into them.
	}

	#endregion
	#region <Serialization>
	public BodyScaleDefinition(XElement elmt, CADModelSerializationContext context) : base(elmt, context) { }

	public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
	{
		return base.ConvertToXElement(name, ctx);
	}
	#endregion
}
