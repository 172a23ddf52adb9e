namespace MiteVex.LaserTools.CAD.Features
{
    /// <summary>
    /// Side or sides of the sketch plane that an extrusion grows toward.
    /// </summary>
    public enum ExtrudeDirection
    {
        Positive,  // to front side
        Negative,  // to back side
        Symmetric, // to both sides
        Asymmetric,// to both sides by different values
    }
}
