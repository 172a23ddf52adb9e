/*
 * Holds the inputs for a split-by-plane feature: a string collection of body IDs and a reference
 * to a work-plane feature. Both are created with the definition and have no setters. The
 * constructors and the XML conversion pass everything to the base definition class.
 */
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using System.Xml.Linq;
using devDept.Eyeshot;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Util;

namespace MiteVex.LaserTools.CAD.Features
{
    public class BrepSplitByPlaneDefinition : AModelFeatureDefinition
    {
        #region Public properties

        /// <summary>
        /// Body identifiers, held as strings. Each instance gets its own collection.
        /// </summary>
        public ObservableStringCollectionComponent BodyIDs { get; } = new ObservableStringCollectionComponent();

        /// <summary>
        /// Reference to a WorkPlaneFeature, set up as a new component with the definition.
        /// </summary>
        public FeatureReferenceComponent<WorkPlaneFeature> SplitPlane { get; } = new FeatureReferenceComponent<WorkPlaneFeature>();

        #endregion

        #region Constructors

        public BrepSplitByPlaneDefinition()
        {
        }

        public BrepSplitByPlaneDefinition(BrepSplitByPlaneDefinition other) 
            : base(other)
        {

        }

        /// <summary>
        /// Passes null as the base constructor's third argument.
        /// </summary>
        public BrepSplitByPlaneDefinition(XElement elmt, CADModelSerializationContext context) 
            : base(elmt, context, null)
        {

        }

        #endregion

        #region Public methods

        /// <summary>
        /// Adds no child elements of its own, so the output is exactly what the base writes for
        /// this name and context.
        /// </summary>
        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            return base.ConvertToXElement(name, ctx);
        }

        #endregion
    }
}
