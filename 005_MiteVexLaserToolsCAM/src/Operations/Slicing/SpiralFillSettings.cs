/*
 * Carries the parameters of a spiral fill and moves them between instances and XML: the copy
 * constructor duplicates every property, the XElement constructor reads each one from an
 * attribute, and ToXElement writes them back under the same attribute names, so a saved element
 * reads back to the same values.
 */
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAM.Operations.Slicing
{
  public class SpiralFillSettings
  {
    public double ToolRadius { get; set; } = 0.5;
    public double BoundaryDistance { get; set; } = 0.25;
    public double Stepover { get; set; } = 0.5;
    public double Tolerance { get; set; } = 0.1;

    public SpiralFillSettings() { }

    /// <summary>
    /// Copies all eleven properties. A property added to the class must also be copied here, or
    /// clones made through SpiralFillStrategy's copy constructor reset it to its default.
    /// </summary>
    public SpiralFillSettings(SpiralFillSettings other)
    {
      ToolRadius = other.ToolRadius;
      BoundaryDistance = other.BoundaryDistance;
      Stepover = other.Stepover;
      InvertSpiralDirection = other.InvertSpiralDirection;
      InvertSpiralPerLayer = other.InvertSpiralPerLayer;
      EndExtensionDeg = other.EndExtensionDeg;
      RandomAngle = other.RandomAngle;
      SpiralAngleDeg = other.SpiralAngleDeg;
      SpiralAngleIncrement = other.SpiralAngleIncrement;
      StartRadius = other.StartRadius;
      Tolerance = other.Tolerance;
    }

    public bool InvertSpiralDirection { get; set; }

    public bool InvertSpiralPerLayer { get; set; }

    public double EndExtensionDeg { get; set; }

    public bool RandomAngle { get; set; }

    public double SpiralAngleDeg { get; set; }

    public double SpiralAngleIncrement { get; set; }

    public double StartRadius { get; set; }

    /// <summary>
    /// A missing attribute does not always fall back to the property initializer. ToolRadius falls
    /// back to 0.5 like its initializer, but BoundaryDistance and Stepover fall back to 0 rather
    /// than 0.25 and 0.5. A Stepover of 0 makes the spiral strategy return an empty group.
    /// </summary>
    public SpiralFillSettings(XElement elmt)
    {
      ToolRadius = elmt.DoubleAttribute("ToolRadius", 0.5);
      BoundaryDistance = elmt.DoubleAttribute("BoundaryDistance", 0);
      Stepover = elmt.DoubleAttribute("Stepover", 0);
      InvertSpiralDirection = elmt.BoolAttribute("InvertSpiralDirection");
      InvertSpiralPerLayer = elmt.BoolAttribute("InvertSpiralPerLayer");
      EndExtensionDeg = elmt.DoubleAttribute("EndExtensionDeg");
      RandomAngle = elmt.BoolAttribute("RandomAngle");
      SpiralAngleDeg = elmt.DoubleAttribute("SpiralAngleDeg");
      SpiralAngleIncrement = elmt.DoubleAttribute("SpiralAngleIncrement");
      StartRadius = elmt.DoubleAttribute("StartRadius");
      Tolerance = elmt.DoubleAttribute("Tolerance");
    }

    /// <summary>
    /// The attribute names here must match the names read by the XElement constructor.
    /// </summary>
    public XElement ToXElement(string name)
    {
      XElement elmt = new XElement(name);
      elmt.SetAttributeValue("ToolRadius", ToolRadius);
      elmt.SetAttributeValue("BoundaryDistance", BoundaryDistance);
      elmt.SetAttributeValue("Stepover", Stepover);
      elmt.SetAttributeValue("InvertSpiralDirection", InvertSpiralDirection);
      elmt.SetAttributeValue("InvertSpiralPerLayer", InvertSpiralPerLayer);
      elmt.SetAttributeValue("EndExtensionDeg", EndExtensionDeg);
      elmt.SetAttributeValue("RandomAngle", RandomAngle);
      elmt.SetAttributeValue("SpiralAngleDeg", SpiralAngleDeg);
      elmt.SetAttributeValue("SpiralAngleIncrement", SpiralAngleIncrement);
      elmt.SetAttributeValue("StartRadius", StartRadius);
      elmt.SetAttributeValue("Tolerance", Tolerance);
      return elmt;
    }
  }
}
