using MiteVex.LaserTools.Core;
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.CAM.Serialization;

namespace MiteVex.LaserTools.CAM.CAMElements
{
    /// <summary>
    /// Represents a group of elements on the same layer
    /// Used to differentiate group like outlines, fill regions etc.
    /// </summary>
    public class ApproachPath : CAMGroup
    {


        /// <summary>
        /// Constructor Copy Constructor
        /// </summary>
        /// <param name="other">other session</param>
        public ApproachPath(ApproachPath other)
            : base(other)
        {
            // Copy Constructor base class does almost all
            ApproachPathIndex = other.ApproachPathIndex;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApproachPath"/> class.
        /// </summary>
        /// <param name="name">The name of the approach segment.</param>
        /// <param name="pathIndex">Index of the approach path.</param>
        /// <param name="p">The project the group belongs to.</param>
        public ApproachPath(string name, int pathIndex, Project p)
            :base(name + "  Approach path" + pathIndex, p)
        {
            // The name has two spaces before "Approach" and no space before the index; for example
            // "A" and 1 give "A  Approach path1".
            ApproachPathIndex = pathIndex;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApproachPath"/> class.
        /// </summary>
        /// <param name="pathIndex">Index of the approach path.</param>
        /// <param name="p">The CAMProject the group belongs to.</param>
        public ApproachPath(int pathIndex, Project p)
            : base("Approach path" + pathIndex, p)
        {
            // For example, index 0 gives the name "Approach path0".
            ApproachPathIndex = pathIndex;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApproachPath" /> class.
        /// </summary>
        /// <param name="elmt">The XElement the object should be initialized with.</param>
        /// <param name="ctx">The context.</param>
        public ApproachPath(XElement elmt, CAMDefinitionSerializationContext ctx)
            : base(elmt, ctx)
        {
            // A missing attribute loads as 0.
            ApproachPathIndex = XElementExtensions.IntAttribute(elmt, @"ApproachPathIndex", 0);
        }


        /// <summary>
        /// Gets an <see cref="XElement">XML element</see> that represents this object and writes group specific information into the attributes.
        /// </summary>
        /// <param name="ctx">The context.</param>
        /// <returns></returns>
        public override XElement ConvertToXElement(CAMDefinitionSerializationContext ctx)
        {
            XElement elmt = base.ConvertToXElement(ctx);

            // Written after the base attributes so the XML constructor can restore it.
            elmt.SetAttributeValue(@"ApproachPathIndex", ApproachPathIndex);

            return elmt;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApproachPath"/> class.
        /// </summary>
        /// <param name="pathIndex">Index of the approach path.</param>
        /// <param name="p">The CAMProject the group belongs to.</param>
        /// <param name="elmts">The Elements to add to this group.</param>
        public ApproachPath(int pathIndex, Project p, params ACAMNode[] elmts)
            : base("Approach path"+ pathIndex, p, elmts)
        {
            // The setter is protected, so the index can only be set in constructors or subclasses.
            ApproachPathIndex = pathIndex;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApproachPath"/> class.
        /// </summary>
        /// <param name="pathIndex">Index of the approach path.</param>
        /// <param name="p">The CAMProject the group belongs to.</param>
        /// <param name="elmts">The Elements to add to this group.</param>
        public ApproachPath(int pathIndex, Project p, System.Collections.Generic.IEnumerable<ACAMNode> elmts)
            : base("Approach path" + pathIndex, p, elmts)
        {
            // This is the same as the params overload, but takes any sequence of nodes.
            ApproachPathIndex = pathIndex;
        }

        /// <summary>
        /// Gets the index of the approach path. The number how often this path is found in the CAMProject.
        /// </summary>
        /// <value>
        /// The index of the approach path.
        /// </value>
        public int ApproachPathIndex { get; protected set; }

    }
}
