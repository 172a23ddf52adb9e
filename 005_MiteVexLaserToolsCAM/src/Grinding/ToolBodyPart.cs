namespace MiteVex.LaserTools.Grinding
{
    /// <summary>
    /// The part of the wheel body a distance was measured to: the working rim (0, the intended contact), the
    /// carrier, the flange/shank, or none.
    /// </summary>
    public enum ToolBodyPart
    {
        Rim = 0,
        Carrier = 1,
        Shank = 2,
        None = -1
    }
}
