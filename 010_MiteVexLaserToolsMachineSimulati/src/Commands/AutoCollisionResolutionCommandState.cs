/*
 * Lists the idle, checking and resolving states of automatic collision resolution.
 */
namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    internal enum AutoCollisionResolutionCommandState
    {
        Idle,
        CheckingCollisions,
        Resolving,
    }
}
