using g3;

namespace MiteVex.LaserTools.CAM.Operations.Slicing
{
  /// <summary>
  /// One region of the hierarchical fill strategy: The part of a slice plane handled by one strategy node.
  /// </summary>
  internal class StrategyRegion
  {
    /// <summary>The solid (fill) area of this region.</summary>
    public GeneralPolygon2d Region { get; set; }
    /// <summary>The strategy node applying to this region.</summary>
    public FillStrategyNode StrategyNode { get; set; }
    /// <summary>The nesting depth of the strategy node.</summary>
    public int Depth { get; set; }
  }
}
