/*
 * Toolpath segment roles a selection can target, plus None.
 */
namespace MiteVex.LaserTools.MachineSimulation.ToolpathUtil
{
    public enum enumToolpathSelectionMode
    {
        SelectStartSegment,
        SelectEndSegment,
        SelectCenterSegment,
        SelectToolpathSegment,
        None
    }
}
