using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures;

/// <summary>
/// Represents inner surface compound geometric feature.
/// </summary>
public class InnerSurfaceCompoundFeature : ASurfaceClassificationFeature
{
    /// <summary>
    /// Initializes a new instance of the <see cref="InnerSurfaceCompoundFeature"/> class.
    /// </summary>
    /// <param name="name">Name of the feature.</param>
    /// <param name="project">Project that contains the feature.</param>
    /// <param name="sourceFeature">Underlying Eyeshot feature reference.</param>
    /// <param name="body">Geometry body the feature belongs to.</param>
    public InnerSurfaceCompoundFeature(string name, CAM.Project project, Features.Part sourceFeature, devDept.Eyeshot.Entities.Brep body) : base(name, project, sourceFeature, body, GeometricFeatureType.VerbundInnenseite)
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="InnerSurfaceCompoundFeature"/> class from a serialized node.
    /// </summary>
    /// <param name="elmt">Serialized feature node.</param>
    /// <param name="ctx">Serialization context.</param>
    public InnerSurfaceCompoundFeature(System.Xml.Linq.XElement elmt, Core.Serialization.FeatureSerializationContext ctx) : base(elmt, ctx)
    { }

    /// <summary>
    /// Computes the feature geometry and marks the feature as resolved.
    /// </summary>
    public override void Compute()
    {
        // Nothing is computed here; the feature is only marked resolved.
        Status.Status = Core.Features.FeatureStatusEnum.OK;
    }

    /// <summary>
    /// Converts this feature to its XML representation.
    /// </summary>
    /// <param name="ctx">Serialization context.</param>
    /// <returns>The serialized feature node.</returns>
    public override XElement ConvertToXElement(Core.Serialization.FeatureSerializationContext ctx)
    {
        XElement elmt = base.ConvertToXElement(ctx);
        // This feature type stores nothing beyond the base attributes.
        return elmt;
    }
}
