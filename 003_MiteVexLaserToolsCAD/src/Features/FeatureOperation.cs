namespace MiteVex.LaserTools.CAD.Features
{
    /// <summary>
    /// Type of operation performed by a modify command.
    /// </summary>
    public enum FeatureOperation
    {
        New,       // new body is created
        Add,       // other feature bodies are merged
        Subtract,  // this feature body is subtracted from other feature bodies
        Intersect, // only common volume with respect to other feature bodies is kept
        Modify,    // Edit a FeatureArc
    }
}
