using System;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.CAM.States;
using System.Xml.Linq;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAM.CAMElements
{
    /// <summary>
    /// A node that switches the active origin when it is applied to a state.
    /// </summary>
    public class ChangeOriginElement : ACAMNode,IStateChangeElement
    {
        public ChangeOriginElement(Project project)
            : base(project)
        { }

        public ChangeOriginElement(ChangeOriginElement other)
            : base(other)
        {
            // The origin name is copied; the string itself is immutable.
            NewOrigin = other.NewOrigin;
        }

        public ChangeOriginElement(XElement elmt, CAMDefinitionSerializationContext ctx)
            :base(elmt,ctx)
        {
            // A missing NewOrigin attribute leaves the origin null, matching how a null origin
            // is written.
            NewOrigin = (string)elmt.Attribute("NewOrigin");
        }

        public String NewOrigin
        {
            get;
            set;
        }

        public State ApplyChangesToState(State state)
        {
            // The returned state is the result. Callers have to use that return value.
            return state.SetActiveOrigin(NewOrigin);
        }

        public override ACAMNode Clone()
        {
            return new ChangeOriginElement(this);
        }

        public override XElement ConvertToXElement(CAMDefinitionSerializationContext ctx)
        {
            XElement elmt = base.ConvertToXElement(ctx);
            // Writes the attribute that the XML constructor reads; a null value omits the
            // attribute.
            elmt.SetAttributeValue("NewOrigin", NewOrigin);

            return elmt;
        }
    }
}
