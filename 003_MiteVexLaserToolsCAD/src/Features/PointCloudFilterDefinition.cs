/*
 * Stores the merge tolerance for the point-cloud filter, defaulting to 0.5; copying and XML
 * reading and writing add nothing beyond the base definition.
 */
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAD.Serialization;

namespace MiteVex.LaserTools.CAD.Features
{
    public class PointCloudFilterDefinition : AModelFeatureDefinition
    {
        /// <summary>
        /// Maximum distance between merged points, which the filter also uses as its grid cell
        /// size.
        /// </summary>
        public DoubleComponent Tolerance { get; } = new DoubleComponent(0.5);

        public PointCloudFilterDefinition()
        {
        }

        public PointCloudFilterDefinition(PointCloudFilterDefinition other) : base(other)
        {
        }

        public PointCloudFilterDefinition(XElement elmt, CADModelSerializationContext context) : base(elmt, context)
        {
        }

        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            return base.ConvertToXElement(name, ctx);
        }
    }
}
