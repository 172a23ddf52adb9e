/*
 * Holds the settings for shrink-wrapping helix surface faces onto a target body: which faces to
 * move, the direction mode and the probe distance. The feature reads WorkFaces, Mode and
 * ShrinkDistance when it computes. Serialization adds nothing beyond the base definition.
 */
using System.Xml.Linq;

using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Components;

namespace MiteVex.LaserTools.CAD.Features
{
	public class BrepHelixSurfaceShrinkwrapDefinition : AModelFeatureDefinition
	{
		#region Components

		public FeatureReferenceComponent<BrepHelixSurfaceFeature> WorkFeature { get; } = new FeatureReferenceComponent<BrepHelixSurfaceFeature>();
		public ComponentList<FaceReferenceComponent> WorkFaces { get; } = new ComponentList<FaceReferenceComponent>();

		public EnumComponent<ShrinkWrapMode> Mode { get; } = new EnumComponent<ShrinkWrapMode>(ShrinkWrapMode.Radial);
		/// <summary>
		/// Half-length of each probe line cast through a vertex pair, so only hits within this
		/// distance of a sample point count. The default is 1.0.
		/// </summary>
		public DoubleComponent ShrinkDistance { get; } = new DoubleComponent(1.0);
		public DoubleComponent AngleStepDeg { get; } = new DoubleComponent(15.0);

		#endregion Components

		#region Constructor

		public BrepHelixSurfaceShrinkwrapDefinition() : base()
		{
		}

		public BrepHelixSurfaceShrinkwrapDefinition(BrepHelixSurfaceShrinkwrapDefinition other) : base(other)
		{
		}

		#endregion Constructor

		#region Serialization

		public BrepHelixSurfaceShrinkwrapDefinition(XElement elmt, CADModelSerializationContext context) : base(elmt, context)
		{
		}

		public override XElement ConvertToXElement(string name, MiteVex.LaserTools.Core.Serialization.FeatureSerializationContext ctx)
		{
			var elmt = base.ConvertToXElement(name, ctx);

			return elmt;
		}

		#endregion Serialization
	}
}
