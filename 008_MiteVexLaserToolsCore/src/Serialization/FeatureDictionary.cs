/*
 * Numbers each distinct feature of a document's tree in the order RecursiveFeaturesInOrder yields
 * them, from ID 1.
 */
using MiteVex.LaserTools.Core.Features;

namespace MiteVex.LaserTools.Core.Serialization
{
    public class FeatureDictionary : ASerializationDictionary<AFeature>
    {
        public FeatureDictionary() : base()
        {
        }
        public FeatureDictionary(DocumentWrapper doc) : this()
        {
            Add(doc.Features.RecursiveFeaturesInOrder);
        }
    }
}
