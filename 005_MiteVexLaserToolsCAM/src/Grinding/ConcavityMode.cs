namespace MiteVex.LaserTools.Grinding
{
    /// <summary>
    /// Which side of the contour the tool path offsets to: away from the material as the material side says,
    /// or always to the left or the right of the travel direction.
    /// </summary>
    public enum ConcavityMode
    {
        MaterialSide = 0,
        Left = 1,
        Right = 2
    }
}
