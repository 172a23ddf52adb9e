/*
 * Holds the colours, sizes and toggles used to draw toolpaths and surface normals, in a shape
 * XmlSerializer can read and write. Each Color is marked XmlIgnore and paired with a string
 * property that converts through ColorTranslator, so the XML carries HTML colour text while
 * callers work with Color values. XmlSerializer calls the parameterless constructor, so any
 * element missing from a file keeps its default. The copy constructor duplicates all 24 settings.
 */
using System.Xml.Serialization;
using System.Drawing;

namespace MiteVex.LaserTools.Settings
{
public class ToolpathDisplaySettings
{
  /// <summary>
  /// Settings not assigned here keep their type default: ShowHoverInfo and
  /// IncreaseNormalLengthByDelta start false, and NormalDisplayWeight and ToolpathDisplayWeight
  /// start at 0. The last three properties take their initializers.
  /// </summary>
  public ToolpathDisplaySettings()
  {
    DisplayNormals = true;
    DisplayNormalMeshes = true;
    HighlightOutOfBoundsMoves = true;
    ActiveMoveColor = Color.Red;
    ToolpathHighlightColor = Color.Yellow;
    HighlightColor = Color.Yellow;
    NormalDisplayColor = Color.Magenta;
    NormalDisplayLength = 3.0;
    NormalMaxDisplayLength = 30.0;
    NormalMaxDisplayLengthAngle = 90.0;
    RapidColor = Color.Red;
    LinearMoveColor = Color.Blue;
    ArcColor = Color.Green;
    Arc3DColor = Color.LightGreen;
    ToolTipDiameter = 0.25;
    // The f suffix is required because both width properties are float; a bare 3.0 is a double and
    // would not compile here.
    ActiveMoveHighlightWidth = 3.0f;
    ToolpathHighlightWidth = 3.0f;
  }

  /// <summary>
  /// Copies every value-type setting from other; other must not be null.
  /// </summary>
  public ToolpathDisplaySettings(ToolpathDisplaySettings other)
  {
    // A property added to the class must also be copied here, or a duplicate holds the type
    // default or the initializer instead of the source value.
    DisplayNormals = other.DisplayNormals;
    ShowHoverInfo = other.ShowHoverInfo;
    DisplayNormalMeshes = other.DisplayNormalMeshes;
    DisplayInterpolatedNormals = other.DisplayInterpolatedNormals;
    HighlightOutOfBoundsMoves = other.HighlightOutOfBoundsMoves;
    // Color is a struct, so each assignment copies the value and later changes to one instance
    // leave the other unchanged.
    ActiveMoveColor = other.ActiveMoveColor;
    ToolpathHighlightColor = other.ToolpathHighlightColor;
    HighlightColor = other.HighlightColor;
    NormalDisplayColor = other.NormalDisplayColor;
    NormalDisplayLength = other.NormalDisplayLength;
    NormalDisplayWeight = other.NormalDisplayWeight;
    NormalMaxDisplayLength = other.NormalMaxDisplayLength;
    NormalMaxDisplayLengthAngle = other.NormalMaxDisplayLengthAngle;
    RapidColor = other.RapidColor;
    LinearMoveColor = other.LinearMoveColor;
    ArcColor = other.ArcColor;
    Arc3DColor = other.Arc3DColor;
    ToolTipDiameter = other.ToolTipDiameter;
    ActiveMoveHighlightWidth = other.ActiveMoveHighlightWidth;
    ToolpathHighlightWidth = other.ToolpathHighlightWidth;
    ToolpathDisplayWeight = other.ToolpathDisplayWeight;
    ToolpathSimulationLeadingLength = other.ToolpathSimulationLeadingLength;
    ToolpathSimulationTrailingLength = other.ToolpathSimulationTrailingLength;
    IncreaseNormalLengthByDelta = other.IncreaseNormalLengthByDelta;
  }

  /// <summary>
  /// XmlIgnore keeps the Color out of the XML; the string property below is what gets written and
  /// read back.
  /// </summary>
  [XmlIgnore]
  public Color Arc3DColor { get; set; }

  /// <summary>
  /// For example, Color.LightGreen is a known colour, so ToHtml writes its name and FromHtml turns
  /// that name back into LightGreen. An ARGB 255,0,128,0 colour is unnamed and becomes #008000,
  /// with no alpha written.
  /// </summary>
  public string Arc3DColorHTML
  {
    get { return ColorTranslator.ToHtml(Arc3DColor); }
    set { Arc3DColor = ColorTranslator.FromHtml(value); }
  }

  [XmlIgnore]
  public Color ArcColor { get; set; }

  public string ArcColorHTML
  {
    get { return ColorTranslator.ToHtml(ArcColor); }
    set { ArcColor = ColorTranslator.FromHtml(value); }
  }

  [XmlIgnore]
  public Color ActiveMoveColor { get; set; }

  public string ActiveMoveColorHTML
  {
    get { return ColorTranslator.ToHtml(ActiveMoveColor); }
    set { ActiveMoveColor = ColorTranslator.FromHtml(value); }
  }

  [XmlIgnore]
  public Color ToolpathHighlightColor { get; set; }

  public string ToolpathHighlightColorHTML
  {
    get { return ColorTranslator.ToHtml(ToolpathHighlightColor); }
    set { ToolpathHighlightColor = ColorTranslator.FromHtml(value); }
  }

  public bool DisplayNormalMeshes { get; set; }
  public bool DisplayNormals { get; set; }
  public bool ShowHoverInfo { get; set; }

  [XmlIgnore]
  public Color HighlightColor { get; set; }

  public string HighlightColorHTML
  {
    get { return ColorTranslator.ToHtml(HighlightColor); }
    set { HighlightColor = ColorTranslator.FromHtml(value); }
  }

  public bool HighlightOutOfBoundsMoves { get; set; }
  public bool IncreaseNormalLengthByDelta { get; set; }

  [XmlIgnore]
  public Color LinearMoveColor { get; set; }

  public string LinearMoveColorHTML
  {
    get { return ColorTranslator.ToHtml(LinearMoveColor); }
    set { LinearMoveColor = ColorTranslator.FromHtml(value); }
  }

  [XmlIgnore]
  public Color NormalDisplayColor { get; set; }

  public string NormalDisplayColorHTML
  {
    get { return ColorTranslator.ToHtml(NormalDisplayColor); }
    set { NormalDisplayColor = ColorTranslator.FromHtml(value); }
  }

  public double NormalDisplayLength { get; set; }
  public double NormalDisplayWeight { get; set; }
  public double NormalMaxDisplayLength { get; set; }
  public double NormalMaxDisplayLengthAngle { get; set; }

  [XmlIgnore]
  public Color RapidColor { get; set; }

  public string RapidColorHTML
  {
    get { return ColorTranslator.ToHtml(RapidColor); }
    set { RapidColor = ColorTranslator.FromHtml(value); }
  }

  public double ToolpathDisplayWeight { get; set; }
  public double ToolTipDiameter { get; set; }
  public float ToolpathHighlightWidth { get; set; }
  public float ActiveMoveHighlightWidth { get; set; }
  /// <summary>
  /// Initializers run before the constructor body, so both constructors start from these values;
  /// the copy constructor then overwrites them.
  /// </summary>
  public bool DisplayInterpolatedNormals { get; set; } = true;
  public double ToolpathSimulationLeadingLength { get; set; } = 15.0;
  public double ToolpathSimulationTrailingLength { get; set; } = 50.0;
}
}
