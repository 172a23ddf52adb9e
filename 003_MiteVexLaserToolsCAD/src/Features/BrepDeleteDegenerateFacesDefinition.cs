/*
 * Definition for removing degenerate faces: a list of body references, while construction, copying
 * and XML reading are passed to the base class.
 */
using System.Xml.Linq;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAD.Features
{
    public class BrepDeleteDegenerateFacesDefinition : AModelFeatureDefinition
    {
        /// <summary>
        /// Bodies to delete faces of
        /// </summary>
        public ComponentList<BodyReferenceComponent> Bodies { get; }= new ComponentList<BodyReferenceComponent>();
        public BrepDeleteDegenerateFacesDefinition() : base()
        {

        }

        public BrepDeleteDegenerateFacesDefinition(BrepDeleteDegenerateFacesDefinition other) : base(other)
        {

        }

        public BrepDeleteDegenerateFacesDefinition(XElement elmt, CADModelSerializationContext context) : base(elmt, context, null)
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
