/*
 * Lists the two states a command can be in: ControlPointSelection or Idle.
 */
namespace MiteVex.LaserTools.CAD.UI
{
    internal enum HelixOnSurfaceCmdState
    {
        ControlPointSelection,
        Idle
    }

}
