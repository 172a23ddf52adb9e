namespace MiteVex.LaserTools.Commands.Curves3D
{
    /// <summary>
    /// Runtime states of the Helix on Surface command.
    /// </summary>
    public enum HelixOnSurfaceCmdState
    {
        /// <summary>
        /// Start and end points are taken before control points.
        /// </summary>
        StartPointSelection,
        EndPointSelection,
        ControlPointSelection,
        Idle
    }
}
