/*
 * Holds the settings of a blend between two Brep sides. For each of side A and side B there is an
 * edge reference, a face reference and an influence weight that defaults to 1, plus a tolerance of
 * 0.1 and a reverse flag. The copy constructor and ConvertToXElement add nothing beyond the base
 * class, so copying and XML handling depend on what the base does with these components.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Serialization;
using System.Xml.Linq;
using Line = devDept.Eyeshot.Entities.Line;

namespace MiteVex.LaserTools.CAD.Features;

public class BrepBlendFaceDefinition : AModelFeatureDefinition
{
	#region <Properties>
	/// <summary>
	/// InfluenceA, InfluenceB and Reverse have setters, so their component objects can be replaced,
	/// unlike the get-only references.
	/// </summary>
	public DoubleComponent InfluenceA { get; set; } = new DoubleComponent(1);
	public DoubleComponent InfluenceB { get; set; } = new DoubleComponent(1);
	public EdgeReferenceComponent EdgeA { get; } = new EdgeReferenceComponent();
	public FaceReferenceComponent FaceA { get; } = new FaceReferenceComponent();
	public EdgeReferenceComponent EdgeB { get; } = new EdgeReferenceComponent();
	public FaceReferenceComponent FaceB { get; } = new FaceReferenceComponent();
	public DoubleComponent Tolerance { get; } = new DoubleComponent(0.1);
	public BoolComponent Reverse { get; set; } = new BoolComponent(false);
	#endregion

	#region <Constructors>
	public BrepBlendFaceDefinition() : base() { }
	public BrepBlendFaceDefinition(BrepBlendFaceDefinition other)
		: base(other)
	{
	}

	#endregion
	#region <Serialization>
	public BrepBlendFaceDefinition(XElement elmt, CADModelSerializationContext context) : base(elmt, context) { }

	public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
	{
		return base.ConvertToXElement(name, ctx);
	}
	#endregion
}
