/*
 * Holds the settings for a best-fit match: the matching body, an optional reference body, and
 * translation and angle tolerances that default to 0.001 and 0.01. Every component is created
 * inline and is get-only, so it can be changed but not replaced. The copy and XML constructors and
 * ConvertToXElement add nothing beyond the base class.
 */
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.CAD.Components;

namespace MiteVex.LaserTools.CAD.Features
{
	public class BestFitDefinition : AModelFeatureDefinition
	{
		public BodyReferenceComponent MatchingBody { get; } = new BodyReferenceComponent();
		public BodyReferenceComponent ReferenceBody { get; } = new BodyReferenceComponent();

		public DoubleComponent TranslationTolerance { get; } = new DoubleComponent(0.001);
		public DoubleComponent AngleTolerance { get; } = new DoubleComponent(0.01);



		public BestFitDefinition() : base()
		{
		}

		public BestFitDefinition(BestFitDefinition other) : base(other)
		{
		}

		public BestFitDefinition(XElement elmt, CADModelSerializationContext context) : base(elmt, context)
		{

		}

		public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
		{
			var elmt = base.ConvertToXElement(name, ctx);

			return elmt;
		}
	}
}
