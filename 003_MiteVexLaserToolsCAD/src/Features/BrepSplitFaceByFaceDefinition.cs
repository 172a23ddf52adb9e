using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.CAD.Components;
using System.Linq;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Serialization;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD.Features
{
    /// <summary>
    /// Definition for splitting the faces in Faces where they meet the faces in SplitFaces.
    /// </summary>
    public class BrepSplitFaceByFaceDefinition : AModelFeatureDefinition
    {
        #region • Constructors

        public BrepSplitFaceByFaceDefinition() : base() { }

        /// <summary>
        /// Copy constructor; only the base state is copied here, so both face collections start out
        /// empty.
        /// </summary>
        public BrepSplitFaceByFaceDefinition(BrepSplitFaceByFaceDefinition other) : base(other) { }

        #endregion

        #region • Properties

        /// <summary>
        /// Faces to be split; each one is cut by the intersection curves.
        /// </summary>
        public ObservableFaceCollectionComponent Faces { get; } = new ObservableFaceCollectionComponent();

        /// <summary>
        /// Faces whose intersection with Faces yields the cutting curves.
        /// </summary>
        public ObservableFaceCollectionComponent SplitFaces { get; } = new ObservableFaceCollectionComponent();

        #endregion

        #region • Serialization methods

        /// <summary>
        /// Initiates a definition from the XML element and serialization context.
        /// </summary>
        /// <param name="elmt">The XML element containing the serialized feature data.</param>
        /// <param name="context">The serialization context providing additional data for the conversion.</param>
        public BrepSplitFaceByFaceDefinition(XElement elmt, CADModelSerializationContext context) : base(elmt, context)
        {

        }

        /// <summary>
        /// Serializes the feature into a XML element.
        /// </summary>
        /// <param name="name">The name of the XElement.</param>
        /// <param name="ctx">The serialization context.</param>
        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            // Adds nothing beyond the base element, so the face collections are not written here.
            return base.ConvertToXElement(name, ctx);
        }

        #endregion
    }
}
