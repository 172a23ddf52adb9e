using MiteVex.LaserTools.Core.Serialization;
using System.Linq;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures;

/// <summary>
/// Definition of <see cref="ParametricEndCutFeature"/>.
/// </summary>
public class ParametricEndCutDefinition
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ParametricEndCutDefinition"/> class with default values.
    /// </summary>
    public ParametricEndCutDefinition()
    {
        SideDistance = 0;
        Depth = 0;
        Radius = 0;
        OpeningAngle = 0;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ParametricEndCutDefinition"/> class with specified parameters.
    /// </summary>
    /// <param name="sideDistance">Side distance parameter.</param>
    /// <param name="depth">Depth parameter.</param>
    /// <param name="radius">Radius parameter.</param>
    /// <param name="openingAngle">Opening angle parameter.</param>
    public ParametricEndCutDefinition(double sideDistance, double depth, double radius, double openingAngle)
    {
        SideDistance = sideDistance;
        Depth = depth;
        Radius = radius;
        OpeningAngle = openingAngle;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ParametricEndCutDefinition"/> class from a serialized node.
    /// </summary>
    /// <param name="elmt">The XML element containing the definition.</param>
    public ParametricEndCutDefinition(XElement elmt)
    {
        // A missing attribute falls back to 0, the same value the parameterless constructor uses,
        // so a partial element still loads.
        SideDistance = elmt.DoubleAttribute("SideDistance", 0);
        Depth = elmt.DoubleAttribute("Depth", 0);
        Radius = elmt.DoubleAttribute("Radius", 0);
        OpeningAngle = elmt.DoubleAttribute("OpeningAngle", 0);
    }

    /// <summary>
    /// Gets or sets the side distance parameter.
    /// </summary>
    public double SideDistance { get; set; }

    /// <summary>
    /// Gets or sets the depth parameter.
    /// </summary>
    public double Depth { get; set; }

    /// <summary>
    /// Gets or sets the radius parameter.
    /// </summary>
    public double Radius { get; set; }

    /// <summary>
    /// Gets or sets the opening angle parameter.
    /// </summary>
    public double OpeningAngle { get; set; }

    /// <summary>
    /// Converts value to XML.
    /// </summary>
    /// <returns>new <see cref="XElement"/> of the definition.</returns>
    public XElement ToXElement()
    {
        // The element name must stay "ParametricEndCutDefinition", because ParametricEndCutFeature
        // looks up its child by that name.
        var elmt = new XElement("ParametricEndCutDefinition");
        elmt.SetAttributeValue("SideDistance", SideDistance);
        elmt.SetAttributeValue("Depth", Depth);
        elmt.SetAttributeValue("Radius", Radius);
        elmt.SetAttributeValue("OpeningAngle", OpeningAngle);

        return elmt;
    }
}
