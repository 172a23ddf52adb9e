namespace MiteVex.LaserTools.CAM.Modificators
{
    /// <summary>
    /// Identifies the scope of a node change set operation.
    /// </summary>
    public enum ACAMNodeChangeScope
    {

        /// <summary>
        /// The change applies to a specific segment range within a path.
        /// </summary>
        MoveRange,

        /// <summary>
        /// The change applies to an entire path element.
        /// </summary>
        Path,

        /// <summary>
        /// The change applies to all elements within a layer.
        /// </summary>
        Layer,

        /// <summary>
        /// The change applies to all elements within an operation.
        /// </summary>
        Operation

    }

}
