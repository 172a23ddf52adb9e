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
    public class RegionPath : CAMGroup
    {


        /// <summary>
        /// Constructor Copy Constructor
        /// </summary>
        /// <param name="other">other session</param>
        public RegionPath(RegionPath other)
            : base(other)
        {
            // Copy Constructor base class does almost all
            RegionPathIndex = other.RegionPathIndex;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RegionPath"/> class.
        /// </summary>
        /// <param name="prefix">The prefix of the name of the RegionPath.</param>
        /// <param name="regionPathIndex">Index of the layer.</param>
        /// <param name="p">The CAMProject the group belongs to.</param>
        public RegionPath(string prefix, int regionPathIndex, Project p)
            : base(prefix + " RegionPath " + regionPathIndex, p)
        {
            // The name is built only once, at construction. Changing RegionPathIndex later does
            // not rename the group; for example prefix "A" and index 3 give the name "A RegionPath
            // 3".
            RegionPathIndex = regionPathIndex;
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="RegionPath"/> class.
        /// </summary>
        /// <param name="regionPathIndex">Index of the layer.</param>
        /// <param name="p">The CAMProject the group belongs to.</param>
        public RegionPath(int regionPathIndex, Project p)
            : base("RegionPath " + regionPathIndex, p)
        {
            // For example, index 2 gives the name "RegionPath 2".
            RegionPathIndex = regionPathIndex;
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="RegionPath"/> class.
        /// </summary>
        /// <param name="regionPathIndex">Index of the layer.</param>
        /// <param name="p">The CAMProject the group belongs to.</param>
        /// <param name="elmts">The elements to group.</param>
        public RegionPath(int regionPathIndex, Project p, params ACAMNode[] elmts)
            : base("RegionPath " + regionPathIndex, p, elmts)
        {
            // The elements are handed to the base constructor, which is responsible for grouping
            // them.
            RegionPathIndex = regionPathIndex;
        }


        /// <summary>
        /// Gets or sets the index of the layer.
        /// </summary>
        /// <value>
        /// The index of the layer.
        /// </value>
        public int RegionPathIndex
        {
            // This is publicly settable, unlike the path indexes, and has no link to the name.
            get;
            set;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RegionPath" /> class.
        /// </summary>
        /// <param name="elmt">The XElement the object should be initialized with.</param>
        /// <param name="ctx">The context.</param>
        public RegionPath(XElement elmt, CAMDefinitionSerializationContext ctx)
            : base(elmt, ctx)
        {
            // A missing attribute loads as 0.
            RegionPathIndex = XElementExtensions.IntAttribute(elmt, @"RegionPathIndex", 0);
        }


        /// <summary>
        /// Gets an <see cref="XElement">XML element</see> that represents this object and writes group specific information into the attributes.
        /// </summary>
        /// <param name="ctx">The context.</param>
        /// <returns></returns>
        public override XElement ConvertToXElement(CAMDefinitionSerializationContext ctx)
        {
            XElement elmt = base.ConvertToXElement(ctx);

            // Written next to the base attributes so that the XML constructor can read it back.
            elmt.SetAttributeValue(@"RegionPathIndex", RegionPathIndex);

            return elmt;
        }
    }
}
