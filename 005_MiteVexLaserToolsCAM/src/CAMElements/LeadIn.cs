/*
 * Group named "Lead in" that holds an ActivateToolOnStart flag. The flag is copied by Clone and
 * written to and read from an attribute of the same name.
 */
using System.Collections.Generic;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAM.Features;
using System.Xml.Linq;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Exceptions;

namespace MiteVex.LaserTools.CAM.CAMElements
{
    public class LeadIn : CAMGroup
    {
        protected LeadIn(string name, Project project)
            : base(name, project)
        {}

        protected LeadIn(LeadIn other)
            : base(other)
        {
            ActivateToolOnStart = other.ActivateToolOnStart;
        }

        protected LeadIn(XElement elmt, CAMDefinitionSerializationContext ctx)
            : base(elmt, ctx)
        {
            // A missing attribute reads as true, while the name-and-project constructor leaves the
            // flag false.
            ActivateToolOnStart = elmt.BoolAttribute("ActivateToolOnStart", true);
        }

        public bool ActivateToolOnStart
        {
            get;
            set;
        }

        public override ACAMNode Clone()
        {
            return new LeadIn(this);
        }

        public override XElement ConvertToXElement(CAMDefinitionSerializationContext ctx)
        {
            var elem = base.ConvertToXElement(ctx);
            elem.SetAttributeValue("ActivateToolOnStart", ActivateToolOnStart);
            return elem;
        }

        /// <summary>
        /// Both public constructors use the fixed name "Lead in" and pass the given nodes on to
        /// CAMGroup.
        /// </summary>
        public LeadIn(Project p, params ACAMNode[] elmts)
            : base("Lead in", p, elmts)
        {}

        public LeadIn(Project p, IEnumerable<ACAMNode> elmts)
            : base("Lead in", p, elmts)
        {}
    }
}
