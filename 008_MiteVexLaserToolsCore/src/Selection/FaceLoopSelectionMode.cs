namespace MiteVex.LaserTools.Core.Selection {
    /// <summary>
    /// None is 0. Both combines inner and outer loops.
    /// </summary>
    public enum FaceLoopSelectionMode {
        None = 0,
        InnerLoops,
        OuterLoops,
        Both,

        // The names the commands use for these modes.
        Inner = InnerLoops,
        Outer = OuterLoops,
        Perimeter = OuterLoops,
        BRepLoop = Both
    }
}
