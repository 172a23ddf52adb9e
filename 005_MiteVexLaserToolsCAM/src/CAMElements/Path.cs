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
    public class Path : CAMGroup
    {


        /// <summary>
        /// Constructor Copy Constructor
        /// </summary>
        /// <param name="other">other session</param>
        public Path(Path other)
            : base(other)
        {
            // Copy Constructor base class does almost all
            PathIndex = other.PathIndex;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Path"/> class.
        /// </summary>
        /// <param name="pathIndex">Index of the layer.</param>
        /// <param name="p">The CAMProject the group belongs to.</param>
        public Path(int pathIndex, Project p)
            : this("",pathIndex, p)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Path"/> class.
        /// </summary>
        /// <param name="prefix">The prefix the for path's name.</param>
        /// <param name="pathIndex">Index of the layer.</param>
        /// <param name="p">The CAMProject the group belongs to.</param>
        public Path(string prefix, int pathIndex, Project p)
            : this(prefix, pathIndex, p, new ACAMNode[0])
        {
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="Path"/> class.
        /// </summary>
        /// <param name="pathIndex">Index of the layer.</param>
        /// <param name="p">The CAMProject the group belongs to.</param>
        /// <param name="elmts">The elements to group.</param>
        public Path(int pathIndex, Project p, params ACAMNode[] elmts)
            : this("",pathIndex, p, elmts)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Path"/> class.
        /// </summary>
        /// <param name="prefix">The prefix the for path's name.</param>
        /// <param name="pathIndex">Index of the layer.</param>
        /// <param name="p">The CAMProject the group belongs to.</param>
        /// <param name="elmts">The elements to group.</param>
        public Path(string prefix, int pathIndex, Project p, params ACAMNode[] elmts)
            : base(string.Format("{0} Path {1}",prefix,pathIndex), p, elmts)
        {
            // All constructors lead here. An empty prefix still leaves a leading space: "" and 3
            // give " Path 3".
            PathIndex = pathIndex;
        }


        /// <summary>
        /// Gets or sets the index of the layer.
        /// </summary>
        /// <value>
        /// The index of the layer.
        /// </value>
        public int PathIndex
        {
            // The setter is protected, so the index can only be changed by a subclass.
            get;
            protected set;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Path" /> class.
        /// </summary>
        /// <param name="elmt">The XElement the object should be initialized with.</param>
        /// <param name="ctx">The context.</param>
        public Path(XElement elmt, CAMDefinitionSerializationContext ctx)
            : base(elmt, ctx)
        {
            // A missing attribute loads as 0.
            PathIndex = XElementExtensions.IntAttribute(elmt, @"PathIndex", 0);
        }


        /// <summary>
        /// Gets an <see cref="XElement">XML element</see> that represents this object and writes group specific information into the attributes.
        /// </summary>
        /// <param name="ctx">The context.</param>
        /// <returns></returns>
        public override XElement ConvertToXElement(CAMDefinitionSerializationContext ctx)
        {
            XElement elmt = base.ConvertToXElement(ctx);
            // This is the attribute that the XML constructor reads back.
            elmt.SetAttributeValue(@"PathIndex", PathIndex);

            return elmt;
        }
    }
}
