/*
 * Stores the faces whose boundary edges Sketch3DFaceEdgeCurvesFeature turns into sketch curves;
 * copying and XML reading and writing are left to the base definition.
 */
using System.Xml.Linq;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAD.Features;

public class Sketch3DFaceEdgeCurvesDefinition : AModelFeatureDefinition
{
	#region Properties

	/// <summary>
	/// Face references; the feature takes the first parametric surface of each face and extracts
	/// that surface's edges.
	/// </summary>
	public ObservableFaceCollectionComponent Faces { get; } = new ObservableFaceCollectionComponent();

	#endregion // Properties

	#region Constructors

	public Sketch3DFaceEdgeCurvesDefinition() : base() { }

	public Sketch3DFaceEdgeCurvesDefinition(Sketch3DFaceEdgeCurvesDefinition other) : base(other) { }

	#endregion // Constructors

	#region File IO

	public Sketch3DFaceEdgeCurvesDefinition(XElement elmt, CADModelSerializationContext context)
		: base(elmt, context)
	{
	}

	public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
	{
		return base.ConvertToXElement(name, ctx);
	}

	#endregion // File IO
}
