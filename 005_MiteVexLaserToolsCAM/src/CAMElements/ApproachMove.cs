/*
 * A CAM node with no state beyond the base Data and Project. Its constructors are protected, so it
 * is only created by derived types or Clone, and its XML output is exactly the base Type, ID and
 * Data.
 */
using System.Xml.Linq;
using System.Xml.Serialization;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.States;

namespace MiteVex.LaserTools.CAM.CAMElements
{
    public class ApproachMove : ACAMNode
    {
        protected ApproachMove(Project p) : base(p) { }

        protected ApproachMove(ApproachMove other) : base(other)
        {
        }

        protected ApproachMove(XElement elmt, CAMDefinitionSerializationContext ctx) : base(elmt, ctx)
        {
        }

        /// <summary>
        /// This always produces an ApproachMove, even when called on a subclass that does not
        /// override it.
        /// </summary>
        public override ACAMNode Clone()
        {
            return new ApproachMove(this);
        }

        public override XElement ConvertToXElement(CAMDefinitionSerializationContext ctx)
        {
            return base.ConvertToXElement(ctx);
        }
    }
}
