namespace MiteVex.LaserTools.Core.UI {
    /// <summary>
    /// None is the default. Percentage is unitless.
    /// </summary>
    public enum UnitTypes {
        None,
        Linear,
        Angular,
        Percentage
    }
}
