using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures
{
    /// <summary>
    /// Represents outer perimeter cut geometric feature.
    /// </summary>
    public class OuterPerimeterCutFeature : ACuttingFeature
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OuterPerimeterCutFeature"/> class.
        /// </summary>
        /// <param name="name">Name of the feature.</param>
        /// <param name="project">Project that contains the feature.</param>
        /// <param name="sourceFeature">Underlying Eyeshot feature reference.</param>
        /// <param name="body">Geometry body the feature belongs to.</param>
        public OuterPerimeterCutFeature(string name, CAM.Project project, Features.Part sourceFeature, devDept.Eyeshot.Entities.Brep body)
            : base(name, project, sourceFeature, body, CuttingFeatureCategory.OuterPerimeter)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OuterPerimeterCutFeature"/> class.
        /// </summary>
        /// <param name="elmt">Serialized feature node.</param>
        /// <param name="ctx">Serialization context.</param>
        public OuterPerimeterCutFeature(XElement elmt, Core.Serialization.FeatureSerializationContext ctx)
            : base(elmt, ctx)
        {
        }

        /// <summary>
        /// Converts this feature to its XML representation.
        /// </summary>
        /// <param name="ctx">Serialization context.</param>
        /// <returns>The serialized feature node.</returns>
        public override XElement ConvertToXElement(Core.Serialization.FeatureSerializationContext ctx)
        {
            // This feature type stores nothing beyond the base attributes.
            XElement elmt = base.ConvertToXElement(ctx);
            return elmt;
        }
    }
}
