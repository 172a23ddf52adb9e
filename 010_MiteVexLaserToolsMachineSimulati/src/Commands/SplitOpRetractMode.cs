/*
 * Retract modes: along the normal, or on Z, relative or absolute.
 */
namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    public enum SplitOpRetractMode
    {
        AlongNormal,
        ZRelative,
        ZAbsolute
    }
}
