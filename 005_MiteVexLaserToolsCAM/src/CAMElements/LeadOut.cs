/*
 * Group named "Lead out" that holds a DeActivateToolOnStart flag, which Clone copies and which is
 * stored in an XML attribute of the same name. It also holds RampFeedDown and RampPowerDown flags.
 */
using System.Collections.Generic;
using MiteVex.LaserTools.CAM.Serialization;
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Serialization;


namespace MiteVex.LaserTools.CAM.CAMElements
{
    public class LeadOut : CAMGroup
    {
        protected LeadOut(string name, Project project)
            : base(name, project)
        { }

        protected LeadOut(LeadOut other)
            : base(other)
        {
            DeActivateToolOnStart = other.DeActivateToolOnStart;
        }

        protected LeadOut(XElement elmt, CAMDefinitionSerializationContext ctx)
            : base(elmt, ctx)
        {
            // A missing attribute reads as true, while the name-and-project constructor leaves the
            // flag false.
            DeActivateToolOnStart = elmt.BoolAttribute("DeActivateToolOnStart", true);
        }

        public bool DeActivateToolOnStart
        {
            get;
            set;
        }

        public bool RampFeedDown
        {
            get;
            set;
        }

        public bool RampPowerDown
        {
            get;
            set;
        }

        public override ACAMNode Clone()
        {
            return new LeadOut(this);
        }

        public override XElement ConvertToXElement(CAMDefinitionSerializationContext ctx)
        {
            var elem = base.ConvertToXElement(ctx);
            elem.SetAttributeValue("DeActivateToolOnStart", DeActivateToolOnStart);
            return elem;
        }

        /// <summary>
        /// Both public constructors use the fixed name "Lead out" and pass the given nodes on to
        /// CAMGroup.
        /// </summary>
        public LeadOut(Project p, params ACAMNode[] elmts)
            : base("Lead out", p, elmts)
        { }

        public LeadOut(Project p, IEnumerable<ACAMNode> elmts)
            : base("Lead out", p, elmts)
        { }
    }
}
