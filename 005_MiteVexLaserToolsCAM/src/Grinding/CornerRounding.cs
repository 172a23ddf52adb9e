namespace MiteVex.LaserTools.Grinding
{
    /// <summary>How sharp corners of the contour are passed: not at all, or outer corners rolled around in steps.</summary>
    public enum CornerRounding
    {
        None = 0,
        OuterJudder = 1
    }
}
