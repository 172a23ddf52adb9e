namespace MiteVex.LaserTools.Core.Selection {
    /// <summary>
    /// None is 0. Both combines inner and outer loops.
    /// </summary>
    public enum FaceLoopSelectionMode {
        None = 0,
        InnerLoops,
        OuterLoops,
        Both
    }
}
