using MiteVex.LaserTools.Core;
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.CAM.Serialization;



namespace MiteVex.LaserTools.CAM.CAMElements
{
    /// <summary>
    /// Represents a layer with the same z value
    /// </summary>
    public class Layer : CAMGroup
    {






        /// <summary>
        /// Constructor Copy Constructor
        /// </summary>
        /// <param name="other">other session</param>
        public Layer(Layer other)
            : base(other)
        {
            // Copy Constructor base class does almost all
            LayerIndex = other.LayerIndex;
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="Layer"/> class.
        /// </summary>
        /// <param name="prefix">The prefix for the layer's name.</param>
        /// <param name="layerIndex">Index of the layer.</param>
        /// <param name="p">The CAMProject the group belongs to.</param>
        public Layer(string prefix, int layerIndex, Project p)
            : base(prefix + " Layer " + layerIndex, p)
        {
            // For example, "A" and 2 give the name "A Layer 2".
            LayerIndex = layerIndex;
        }



        /// <summary>
        /// Initializes a new instance of the <see cref="Layer"/> class.
        /// </summary>
        /// <param name="layerIndex">Index of the layer.</param>
        /// <param name="p">The CAMProject the group belongs to.</param>
        public Layer(int layerIndex, Project p)
            : base("Layer " + layerIndex, p)
        {
            // For example, index 7 gives the name "Layer 7".
            LayerIndex = layerIndex;
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="Layer"/> class.
        /// </summary>
        /// <param name="layerIndex">Index of the layer.</param>
        /// <param name="p">The CAMProject the group belongs to.</param>
        /// <param name="elmts">The elements to group.</param>
        public Layer(int layerIndex, Project p ,params ACAMNode[] elmts)
            : base("Layer " + layerIndex, p, elmts)
        {
            // The elements go to the base constructor.
            LayerIndex = layerIndex;
        }



        /// <summary>
        /// Gets or sets the index of the layer.
        /// </summary>
        /// <value>
        /// The index of the layer.
        /// </value>
        public int LayerIndex
        {
            // This is publicly settable, and setting it does not rename the layer.
            get;
            set;
        }


        /// <summary>
        /// Clones the specified layer.
        /// </summary>
        /// <returns></returns>
        public override ACAMNode Clone()
        {
            // This overrides the group's Clone, so a call through an ACAMNode reference (a parent
            // group or job cloning its children) keeps the layer type and index.
            return new Layer(this);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Layer" /> class.
        /// </summary>
        /// <param name="elmt">The XElement the object should be initialized with.</param>
        /// <param name="ctx">The context.</param>
        public Layer(XElement elmt, CAMDefinitionSerializationContext ctx)
            : base(elmt, ctx)
        {
            // A missing attribute loads as 0.
            LayerIndex = XElementExtensions.IntAttribute(elmt, @"LayerIndex", 0);
        }

        /// <summary>
        /// Gets an <see cref="XElement">XML element</see> that represents this object and writes group specific information into the attributes.
        /// </summary>
        /// <param name="ctx">The context.</param>
        /// <returns></returns>
        public override XElement ConvertToXElement(CAMDefinitionSerializationContext ctx)
        {
            XElement elmt = base.ConvertToXElement(ctx);

            // This is read back by the XML constructor.
            elmt.SetAttributeValue(@"LayerIndex", LayerIndex);

            return elmt;
        }
    }
}
