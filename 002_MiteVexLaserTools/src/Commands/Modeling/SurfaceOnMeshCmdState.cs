namespace MiteVex.LaserTools.Commands.Modeling
{
    /// <summary>
    /// Runtime states of the Surface on Mesh command.
    /// </summary>
    public enum SurfaceOnMeshCmdState
    {
        /// <summary>
        /// States move from picking a surface, to placing points, to editing them; Idle means the
        /// command is not running.
        /// </summary>
        SurfaceSelection,   // waiting for the user to click /hover on a surface to pick it
        PointSelection,     // surface picked; waiting for the user to pick points
        PointEdit,          // points are defined; waiting for the user to edit them
        Idle                // command is not active
    }
}
