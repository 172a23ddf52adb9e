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
    /// Settings for cutting faces along sketch curves.
    /// </summary>
    public class BrepSplitFaceByCurveDefinition : AModelFeatureDefinition
    {
        #region • Constructors

        public BrepSplitFaceByCurveDefinition() : base() { }

        /// <summary>
        /// Copy constructor; only the base state is copied here, so both collections start out
        /// empty.
        /// </summary>
        public BrepSplitFaceByCurveDefinition(BrepSplitFaceByCurveDefinition other) : base(other) { }

        #endregion

        #region • Properties

        /// <summary>
        /// Sketch curves that make up the cutting profile.
        /// </summary>
        public ObservableSketchCurveCollectionComponent SplitProfile { get; } = new ObservableSketchCurveCollectionComponent();

        /// <summary>
        /// IDs of the faces to cut, held as strings.
        /// </summary>
        public ObservableStringCollectionComponent FaceIDs { get; } = new ObservableStringCollectionComponent();

        #endregion

        #region • Serialization methods

        /// <summary>
        /// Initiates a definition from the XML element and serialization context.
        /// </summary>
        /// <param name="elmt">The XML element containing the serialized feature data.</param>
        /// <param name="context">The serialization context providing additional data for the conversion.</param>
        public BrepSplitFaceByCurveDefinition(XElement elmt, CADModelSerializationContext context) : base(elmt, context)
        {

        }

        /// <summary>
        /// Serializes the feature into a XML element.
        /// </summary>
        /// <param name="name">The name of the XElement.</param>
        /// <param name="ctx">The serialization context.</param>
        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            // Adds nothing beyond the base element, so SplitProfile and FaceIDs are not written
            // here.
            return base.ConvertToXElement(name, ctx);
        }

        #endregion
    }
}
