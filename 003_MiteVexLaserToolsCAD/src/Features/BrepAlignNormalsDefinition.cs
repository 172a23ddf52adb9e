/*
 * Holds the settings for fixing brep normals: an observable collection of body ID strings, created
 * inline and get-only. The copy and XML constructors and ConvertToXElement add nothing beyond the
 * base class.
 */
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.CAD.Components;

namespace MiteVex.LaserTools.CAD.Features
{
	public class BrepAlignNormalsDefinition : AModelFeatureDefinition
	{
		/// <summary>
		/// The feature uses each entry as a key into the model's body table.
		/// </summary>
		public ObservableStringCollectionComponent BodyIDs { get; } = new ObservableStringCollectionComponent();

		public BrepAlignNormalsDefinition() : base()
		{
		}

		public BrepAlignNormalsDefinition(BrepAlignNormalsDefinition other) : base(other)
		{
		}

		public BrepAlignNormalsDefinition(XElement elmt, CADModelSerializationContext context) : base(elmt, context)
		{

		}

		public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
		{
			var elmt = base.ConvertToXElement(name, ctx);

			return elmt;
		}
	}
}
