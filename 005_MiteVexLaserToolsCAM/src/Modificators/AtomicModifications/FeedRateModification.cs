/*
 * Fixes the property name to "FeedRate" for a double-valued move change. The XML constructor
 * passes its element and context to the base unchanged.
 */
using System.Xml.Linq;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAM.Modificators.AtomicModifications
{
    internal class FeedRateModification : AMovePropertyModification<double>
    {
        public FeedRateModification(ACAMNodeReference moveReference, double newValue) 
            : base(moveReference, "FeedRate", newValue) { }

        public FeedRateModification(XElement element, FeatureSerializationContext ctx)
            : base(element, ctx) { }
    }
}
