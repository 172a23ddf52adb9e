/*
 * Definition for the disjoint-split feature; it adds only a BodyID string component and leaves
 * copying, XML reading and XML writing to the base definition.
 */
using g3;
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Features;


namespace MiteVex.LaserTools.CAD.Features
{
    public class MeshSplitDisjointDefinition : AModelFeatureDefinition
    {
        public StringComponent BodyID { get; } = new StringComponent();


        public MeshSplitDisjointDefinition() : base() { }
        public MeshSplitDisjointDefinition(MeshSplitDisjointDefinition other) : base(other)
        { }
        public MeshSplitDisjointDefinition(XElement elmt, CADModelSerializationContext context)
            : base(elmt, context)
        { }
        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            return base.ConvertToXElement(name, ctx);
        }
    }
}
