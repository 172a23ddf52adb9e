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
    public class RetractPath : CAMGroup
    {
        /// <summary>
        /// Constructor Copy Constructor
        /// </summary>
        /// <param name="other">other session</param>
        public RetractPath(RetractPath other)
            : base(other)
        {
            // Copy Constructor base class does almost all
            RetractPathIndex = other.RetractPathIndex;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RetractPath"/> class.
        /// </summary>
        /// <param name="name">The name of the RetractPath.</param>
        /// <param name="pathIndex">Index of the retract path.</param>
        /// <param name="p">The CAMProject the group belongs to.</param>
        public RetractPath(string name, int pathIndex, Project p)
            :base(name + "  Retract path" + pathIndex, p)
        {
            // The name has two spaces before "Retract" and no space before the index; for example
            // "A" and 2 give "A  Retract path2".
            RetractPathIndex = pathIndex;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RetractPath"/> class.
        /// </summary>
        /// <param name="pathIndex">Index of the retract path.</param>
        /// <param name="p">The CAMProject the group belongs to.</param>
        public RetractPath(int pathIndex, Project p)
            : base("Retract path" + pathIndex, p)
        {
            // For example, index 4 gives the name "Retract path4".
            RetractPathIndex = pathIndex;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RetractPath" /> class.
        /// </summary>
        /// <param name="elmt">The XElement the object should be initialized with.</param>
        /// <param name="ctx">The context.</param>
        public RetractPath(XElement elmt, CAMDefinitionSerializationContext ctx)
            : base(elmt, ctx)
        {
            // A missing attribute loads as 0.
            RetractPathIndex = XElementExtensions.IntAttribute(elmt, @"RetractPathIndex", 0);
        }


        /// <summary>
        /// Gets an <see cref="XElement">XML element</see> that represents this object and writes group specific information into the attributes.
        /// </summary>
        /// <param name="ctx">The context.</param>
        /// <returns></returns>
        public override XElement ConvertToXElement(CAMDefinitionSerializationContext ctx)
        {
            XElement elmt = base.ConvertToXElement(ctx);

            // The index is stored separately because the name cannot be parsed back into a number
            // reliably.
            elmt.SetAttributeValue(@"RetractPathIndex", RetractPathIndex);

            return elmt;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RetractPath"/> class.
        /// </summary>
        /// <param name="pathIndex">Index of the retract path.</param>
        /// <param name="p">The CAMProject the group belongs to.</param>
        /// <param name="elmts">The Elements to add to this group.</param>
        public RetractPath(int pathIndex, Project p, params ACAMNode[] elmts)
            : base("Retract path"+ pathIndex, p, elmts)
        {
            // The elements go to the base constructor; only the index is set here.
            RetractPathIndex = pathIndex;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RetractPath"/> class.
        /// </summary>
        /// <param name="pathIndex">Index of the retract path.</param>
        /// <param name="p">The CAMProject the group belongs to.</param>
        /// <param name="elmts">The Elements to add to this group.</param>
        public RetractPath(int pathIndex, Project p, System.Collections.Generic.IEnumerable<ACAMNode> elmts)
            : base("Retract path" + pathIndex, p, elmts)
        {
            // Any sequence of nodes is accepted here, not only an array.
            RetractPathIndex = pathIndex;
        }

        /// <summary>
        /// Gets the index of the retract path. The number how often this path is found in the CAMProject.
        /// </summary>
        /// <value>
        /// The index of the retract path.
        /// </value>
        public int RetractPathIndex { get; protected set; }
    }
}
