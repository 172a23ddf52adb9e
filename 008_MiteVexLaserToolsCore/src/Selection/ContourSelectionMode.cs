namespace MiteVex.LaserTools.Core.Selection {
    /// <summary>
    /// SingleEdge is 0 and is the default.
    /// </summary>
    public enum ContourSelectionMode {
        /// <summary>
        /// Only the hit entity is selected.
        /// </summary>
        SingleEdge = 0,
        /// <summary>
        /// All entitites that are connected with their end- and start-vertices (+ a certain tolerance) is selected.
        /// </summary>
        Tangential,
        /// <summary>
        /// All entities != Point, which are at the shortest path along selected vertices, are automatically selected, including the first hitted entity.
        /// </summary>
        ShortestPath
    }
}
