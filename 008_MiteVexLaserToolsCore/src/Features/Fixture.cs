/*
 * A feature whose entities sit in a TransformableFeatureEntityCollection. When created from XML,
 * it starts with a collection that has no block yet. Compute does nothing.
 */
using MiteVex.LaserTools.Core.Serialization;
using System.Xml.Linq;

namespace MiteVex.LaserTools.Core.Features
{
    public class Fixture : AFeature
    {
        public Fixture(string name, DocumentWrapper doc) : base(name, doc, new TransformableFeatureEntityCollection(doc, name)) { }

        public Fixture(XElement elmt, FeatureSerializationContext serData) : base(elmt, serData, new TransformableFeatureEntityCollection(serData.Doc))
        {
        }
        public override void Compute() { }


        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            return base.ConvertToXElement(ctx);
        }
    }
}
