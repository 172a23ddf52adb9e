using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures
{
    /// <summary>
    /// Represents geometric parametric end cut feature.
    /// </summary>
    public class ParametricEndCutFeature : ACuttingFeature
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ParametricEndCutFeature"/> class.
        /// </summary>
        /// <param name="name">Name of the feature.</param>
        /// <param name="project">Project that contains the feature.</param>
        /// <param name="definition">Parametric end cut definition values.</param>
        /// <param name="sourceFeature">Underlying Eyeshot feature reference.</param>
        /// <param name="body">Geometry body the feature belongs to.</param>
        public ParametricEndCutFeature(string name, CAM.Project project, ParametricEndCutDefinition definition, Features.Part sourceFeature, devDept.Eyeshot.Entities.Brep body)
            : base(name, project, sourceFeature, body, CuttingFeatureCategory.ParametricEndCut)
        {
            // A null definition is replaced by an all-zero one, so Definition is never null after
            // construction.
            Definition = definition ?? new ParametricEndCutDefinition();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ParametricEndCutFeature"/> class.
        /// </summary>
        /// <param name="elmt">Serialized feature node.</param>
        /// <param name="ctx">Serialization context.</param>
        public ParametricEndCutFeature(XElement elmt, Core.Serialization.FeatureSerializationContext ctx)
            : base(elmt, ctx)
        {
            // If the child element is missing, an all-zero definition is used instead of null.
            XElement? definitionElmt = elmt.Element("ParametricEndCutDefinition");
            Definition = definitionElmt != null
                ? new ParametricEndCutDefinition(definitionElmt)
                : new ParametricEndCutDefinition();
        }

        /// <summary>
        /// Gets or sets the parametric end cut definition.
        /// </summary>
        public ParametricEndCutDefinition Definition { get; set; }

        /// <summary>
        /// Converts this feature to its XML representation.
        /// </summary>
        /// <param name="ctx">Serialization context.</param>
        /// <returns>The serialized feature node.</returns>
        public override XElement ConvertToXElement(Core.Serialization.FeatureSerializationContext ctx)
        {
            XElement elmt = base.ConvertToXElement(ctx);
            // Definition is written as a child element, not as attributes, which is the form the
            // XML constructor reads back.
            elmt.Add(Definition.ToXElement());
            return elmt;
        }
    }
}
