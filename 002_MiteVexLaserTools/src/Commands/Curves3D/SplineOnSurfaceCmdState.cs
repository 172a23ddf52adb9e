namespace MiteVex.LaserTools.Commands.Curves3D
{
    /// <summary>
    /// Runtime states of the Spline on Surface command.
    /// </summary>
    public enum SplineOnSurfaceCmdState
    {
        /// <summary>
        /// EditMode and JoinTargetSelection follow point picking.
        /// </summary>
        SurfaceSelection,
        PointSelection,
        EditMode,
        JoinTargetSelection,
        Idle
    }
}
