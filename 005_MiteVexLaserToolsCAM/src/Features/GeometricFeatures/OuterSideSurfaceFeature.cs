using System;
using System.Globalization;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures;

/// <summary>
/// Represents outer side surface geometric feature.
/// </summary>
public class OuterSideSurfaceFeature : ASurfaceClassificationFeature
{
    /// <summary>
    /// Initializes a new instance of the <see cref="OuterSideSurfaceFeature"/> class.
    /// </summary>
    /// <param name="name">Name of the feature.</param>
    /// <param name="project">Project that contains the feature.</param>
    /// <param name="sourceFeature">Underlying Eyeshot feature reference.</param>
    /// <param name="body">Geometry body the feature belongs to.</param>
    public OuterSideSurfaceFeature(string name, CAM.Project project, Features.Part sourceFeature, devDept.Eyeshot.Entities.Brep body) : base(name, project, sourceFeature, body, GeometricFeatureType.OuterSideSurfaces)
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="OuterSideSurfaceFeature"/> class from a serialized node.
    /// </summary>
    /// <param name="elmt">Serialized feature node.</param>
    /// <param name="ctx">Serialization context.</param>
    public OuterSideSurfaceFeature(System.Xml.Linq.XElement elmt, Core.Serialization.FeatureSerializationContext ctx) : base(elmt, ctx)
    {
        // A missing or invalid side falls back to SideSurfaceSide.None.
        XAttribute? sideSurfaceSideAttr = elmt.Attribute("SideSurfaceSide");
        if (sideSurfaceSideAttr != null && Enum.TryParse<SideSurfaceSide>(sideSurfaceSideAttr.Value, out var sideSurfaceSide))
            Side = sideSurfaceSide;
        else
            Side = SideSurfaceSide.None;

        // The origin is taken only when all three coordinates are present and parse with the
        // invariant culture. Otherwise the default point from the property initializer is kept.
        XAttribute? planeOriginXAttr = elmt.Attribute("PlaneOriginX");
        XAttribute? planeOriginYAttr = elmt.Attribute("PlaneOriginY");
        XAttribute? planeOriginZAttr = elmt.Attribute("PlaneOriginZ");
        if (planeOriginXAttr != null && planeOriginYAttr != null && planeOriginZAttr != null &&
            double.TryParse(planeOriginXAttr.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out double originX) &&
            double.TryParse(planeOriginYAttr.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out double originY) &&
            double.TryParse(planeOriginZAttr.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out double originZ))
        {
            SeparatingPlaneOrigin = new devDept.Geometry.Point3D(originX, originY, originZ);
        }

        // The normal follows the same all-or-nothing rule, so a missing component leaves the
        // default vector.
        XAttribute? planeNormalXAttr = elmt.Attribute("PlaneNormalX");
        XAttribute? planeNormalYAttr = elmt.Attribute("PlaneNormalY");
        XAttribute? planeNormalZAttr = elmt.Attribute("PlaneNormalZ");
        if (planeNormalXAttr != null && planeNormalYAttr != null && planeNormalZAttr != null &&
            double.TryParse(planeNormalXAttr.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out double normalX) &&
            double.TryParse(planeNormalYAttr.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out double normalY) &&
            double.TryParse(planeNormalZAttr.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out double normalZ))
        {
            SeparatingPlaneNormal = new devDept.Geometry.Vector3D(normalX, normalY, normalZ);
        }
    }

    /// <summary>
    /// Gets or sets the separating plane origin.
    /// </summary>
    public devDept.Geometry.Point3D SeparatingPlaneOrigin { get; set; } = new devDept.Geometry.Point3D();
    /// <summary>
    /// Gets or sets the separating plane normal.
    /// </summary>
    public devDept.Geometry.Vector3D SeparatingPlaneNormal { get; set; } = new devDept.Geometry.Vector3D();

    /// <summary>
    /// Computes the feature geometry and marks the feature as resolved.
    /// </summary>
    public override void Compute()
    {
        // Nothing is computed here; the feature is only marked resolved.
        Status.Status = Core.Features.FeatureStatusEnum.OK;
    }
    /// <summary>
    /// Gets or sets the side surface side.
    /// </summary>
    public SideSurfaceSide Side { get; set; }

    /// <summary>
    /// Converts this feature to its XML representation.
    /// </summary>
    /// <param name="ctx">Serialization context.</param>
    /// <returns>The serialized feature node.</returns>
    public override XElement ConvertToXElement(Core.Serialization.FeatureSerializationContext ctx)
    {
        XElement elmt = base.ConvertToXElement(ctx);
        elmt.SetAttributeValue("SideSurfaceSide", Side.ToString());
        // A null origin or normal is written as 0.0, so after a reload the property holds a zero
        // vector instead of null.
        elmt.SetAttributeValue("PlaneOriginX", SeparatingPlaneOrigin?.X ?? 0.0);
        elmt.SetAttributeValue("PlaneOriginY", SeparatingPlaneOrigin?.Y ?? 0.0);
        elmt.SetAttributeValue("PlaneOriginZ", SeparatingPlaneOrigin?.Z ?? 0.0);
        elmt.SetAttributeValue("PlaneNormalX", SeparatingPlaneNormal?.X ?? 0.0);
        elmt.SetAttributeValue("PlaneNormalY", SeparatingPlaneNormal?.Y ?? 0.0);
        elmt.SetAttributeValue("PlaneNormalZ", SeparatingPlaneNormal?.Z ?? 0.0);
        return elmt;
    }
}
