/*
 * Definition for exploding bodies: a collection of body ID strings that the explode feature looks
 * up in Model.Bodies, while construction, copying and XML reading are passed to the base class.
 */
using System.Xml.Linq;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAD.Features
{
    public class BrepExplodeDefinition : AModelFeatureDefinition
    {
        /// <summary>
        /// Bodies to explode
        /// </summary>
        public ObservableStringCollectionComponent BodyIDs { get; } = new ObservableStringCollectionComponent();
        public BrepExplodeDefinition() : base()
        {

        }

        public BrepExplodeDefinition(BrepExplodeDefinition other) : base(other)
        {

        }

        public BrepExplodeDefinition(XElement elmt, CADModelSerializationContext context) : base(elmt, context, null)
        {
        }
        /// <summary>
        /// Returns the base class's element unchanged; nothing is added here.
        /// </summary>
        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            var elmt = base.ConvertToXElement(name, ctx);
            return elmt;
        }
    }
}
