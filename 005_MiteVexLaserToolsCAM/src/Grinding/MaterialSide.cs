namespace MiteVex.LaserTools.Grinding
{
    /// <summary>Side of the travel direction the material lies on (stored as an index: 1 is left).</summary>
    public enum MaterialSide
    {
        Right = 0,
        Left = 1
    }
}
