/*
 * Selection targets: start, end, center or feed-rate segment, box minimum or maximum, custom, or
 * None.
 */
namespace MiteVex.LaserTools.MachineSimulation.Commands.NcEdit
{
    public enum NcEditCmdToolpathSelectionMode
    {
        SelectStartSegment,
        SelectEndSegment,
        SelectCenterSegment,
        SelectFeedRateSegment,
        SetBoxMin,
        SetBoxMax,
        CustomSelection,
        None
    }
}
