namespace MiteVex.LaserTools.Grinding
{
    /// <summary>Which way rolling the wheel about the tangent relieves a collision (the sign of the roll), or none.</summary>
    public enum RollRelief
    {
        Negative = -1,
        None = 0,
        Positive = 1
    }
}
