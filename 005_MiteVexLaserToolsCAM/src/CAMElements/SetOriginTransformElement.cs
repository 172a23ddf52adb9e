/*
 * A state-change node that, when applied, sets the transformation of the state's active origin to
 * a stored frame. Clone copies the frame with Frame.Copy, and the XML form stores it as a
 * NewOriginTransform child after the base content.
 */
using System.Xml.Linq;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.States;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAM.CAMElements
{
    public class SetOriginTransformElement : ACAMNode, IStateChangeElement
    {
        /// <summary>
        /// NewOriginTransform starts null with this constructor.
        /// </summary>
        public SetOriginTransformElement(Project project) : base(project) { }

        public SetOriginTransformElement(SetOriginTransformElement other) : base(other)
        {
            NewOriginTransform = other.NewOriginTransform.Copy();
        }

        public SetOriginTransformElement(XElement elmt, CAMDefinitionSerializationContext ctx) : base(elmt, ctx)
        {
            NewOriginTransform = Frame.FromXElement(elmt.Element("NewOriginTransform"));
        }

        public Frame NewOriginTransform { get; set; }

        /// <summary>
        /// The active origin comes from the incoming state, and the state returned by
        /// SetOriginTransformation is the result.
        /// </summary>
        public State ApplyChangesToState(State state)
        {
            return state.SetOriginTransformation(state.ActiveOrigin, NewOriginTransform);
        }

        public override ACAMNode Clone()
        {
            return new SetOriginTransformElement(this);
        }

        public override XElement ConvertToXElement(CAMDefinitionSerializationContext ctx)
        {
            var xElmt = base.ConvertToXElement(ctx);
            xElmt.Add(NewOriginTransform.ToXElement("NewOriginTransform"));
            return xElmt;
        }
    }
}
