namespace MiteVex.LaserTools.Commands.Curves3D
{
    // states / op sub-mode the command goes through
    /// <summary>
    /// Runtime state of the Circle on Surface command.
    /// </summary>
    public enum CircleOnSurfaceCmdState
    {
        /// <summary>
        /// Each state waits for one kind of pick; Idle means the command is not running.
        /// </summary>
        SurfaceSelection,   // waiting for the user to click /hover on a surface to pick it
        PointSelection,     // surface picked; waiting for the user to pick the center of the circle
        Idle,               // command is not active
        None                // no state (the three-point circle command checks for it)
    }
}
