/*
 * Single-bit element kinds; All (7) equals Linear | Arcs | Curves.
 */
namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    public enum SelectionElementTypes
    {
        None = 0,
        Linear = 1,
        Arcs = 1 << 1,
        Curves= 1 << 2,
        All = 7
    }
}
