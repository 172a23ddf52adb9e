/*
 * Lists the IDs of the point-cloud bodies to merge; copying and XML reading and writing defer
 * entirely to the base definition.
 */
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAD.Serialization;

namespace MiteVex.LaserTools.CAD.Features
{
    public class PointCloudMergeDefinition : AModelFeatureDefinition
    {
        /// <summary>
        /// The order of the IDs sets the order in which the clouds' points are concatenated.
        /// </summary>
        public ObservableStringCollectionComponent BodyIDs { get; } = new ObservableStringCollectionComponent();

        public PointCloudMergeDefinition()
        {
        }

        public PointCloudMergeDefinition(PointCloudMergeDefinition other) : base(other)
        {
        }

        public PointCloudMergeDefinition(XElement elmt, CADModelSerializationContext context) : base(elmt, context)
        {
        }

        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            return base.ConvertToXElement(name, ctx);
        }
    }
}
