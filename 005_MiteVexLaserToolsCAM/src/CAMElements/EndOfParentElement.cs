using System.Xml.Linq;
using MiteVex.LaserTools.CAM.Serialization;

namespace MiteVex.LaserTools.CAM.CAMElements
{
    /// <summary>
    ///     Placeholder for the end of a CAM parent element.
    /// </summary>
    /// <remarks>
    ///     This object is needed to represent groups with multiple technology instances. The technology changes will have a
    ///     technology
    ///     instance group id, which is based on the neares parent element. Having this end placeholder it is possible to add
    ///     another
    ///     technology change.
    /// </remarks>
    public class EndOfParentElement : ACAMNode
    {
        /// <summary>
        /// Use a CAMNode as reference which is neccesary to find a possible subsequent technology change.
        /// This esures that after an element of a parent element, but before a next parent element can be found.
        /// </summary>
        public ACAMNode ACAMParentReferenceNode
        {
            get;
            set;
        }

        /// <summary>
        /// The copy shares the same reference node instead of cloning it.
        /// </summary>
        public EndOfParentElement(EndOfParentElement other) : base(other) => this.ACAMParentReferenceNode = other.ACAMParentReferenceNode;

        public EndOfParentElement(ACAMNode parent, Project project) : base(project) => this.ACAMParentReferenceNode = parent;

        /// <summary>
        /// ACAMParentReferenceNode is not read from XML and stays null after loading.
        /// </summary>
        public EndOfParentElement(XElement elmt, CAMDefinitionSerializationContext ctx) : base(elmt, ctx)
        { }

        public override ACAMNode Clone()
        {
            return new EndOfParentElement(this);
        }
    }
}
