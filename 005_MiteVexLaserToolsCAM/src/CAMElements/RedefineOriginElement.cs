/*
 * A state-change node that, when applied, replaces the definition of the state's active origin
 * with a stored frame. Clone copies the frame with Frame.Copy, and the XML form stores it as a
 * NewOriginDefinition child after the base content.
 */
using System.Xml.Linq;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.States;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAM.CAMElements
{
    public class RedefineOriginElement : ACAMNode, IStateChangeElement
    {
        /// <summary>
        /// NewOriginDefinition starts null with this constructor.
        /// </summary>
        public RedefineOriginElement(Project project) : base(project) { }

        public RedefineOriginElement(RedefineOriginElement other) : base(other)
        {
            NewOriginDefinition = other.NewOriginDefinition.Copy();
        }

        public RedefineOriginElement(XElement elmt, CAMDefinitionSerializationContext ctx) : base(elmt, ctx)
        {
            NewOriginDefinition = Frame.FromXElement(elmt.Element("NewOriginDefinition"));
        }

        public Frame NewOriginDefinition { get; set; }

        /// <summary>
        /// The active origin is read from the incoming state, and the state returned by
        /// SetOriginDefinition is what is handed back.
        /// </summary>
        public State ApplyChangesToState(State state)
        {
            return state.SetOriginDefinition(state.ActiveOrigin, NewOriginDefinition);
        }

        public override ACAMNode Clone()
        {
            return new RedefineOriginElement(this);
        }

        public override XElement ConvertToXElement(CAMDefinitionSerializationContext ctx)
        {
            var xElmt = base.ConvertToXElement(ctx);
            xElmt.Add(NewOriginDefinition.ToXElement("NewOriginDefinition"));
            return xElmt;
        }
    }
}
