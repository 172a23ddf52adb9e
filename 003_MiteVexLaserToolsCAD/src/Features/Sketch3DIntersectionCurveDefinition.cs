/*
 * Stores two sets of faces whose surfaces Sketch3DIntersectionCurveFeature intersects to make
 * sketch curves; copying and XML reading and writing are left to the base definition.
 */
using System.Xml.Linq;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAD.Features;

public class Sketch3DIntersectionCurveDefinition : AModelFeatureDefinition
{
	#region Properties

	/// <summary>
	/// First set, passed as the first surface list to Surface.Intersection.
	/// </summary>
	public ObservableFaceCollectionComponent FacesF { get; } = new ObservableFaceCollectionComponent();

	/// <summary>
	/// Second set, passed as the other surface list and intersected against FacesF.
	/// </summary>
	public ObservableFaceCollectionComponent FacesG { get; } = new ObservableFaceCollectionComponent();

	#endregion // Properties

	#region Constructors

	public Sketch3DIntersectionCurveDefinition() : base() { }

	public Sketch3DIntersectionCurveDefinition(Sketch3DIntersectionCurveDefinition other) : base(other) { }

	#endregion // Constructors

	#region File IO

	public Sketch3DIntersectionCurveDefinition(XElement elmt, CADModelSerializationContext context)
		: base(elmt, context)
	{
	}

	public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
	{
		return base.ConvertToXElement(name, ctx);
	}

	#endregion // File IO
}
