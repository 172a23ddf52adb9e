namespace MiteVex.LaserTools.OCCT.CAM
{
    /// <summary>
    /// Placeholder type with only a default constructor.
    /// </summary>
    public class SimpleSurfaceOperations
    {
        public SimpleSurfaceOperations()
        {
        }
    }
}
