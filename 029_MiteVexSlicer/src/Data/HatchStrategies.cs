/*
 * Names the two hatch strategies; HatchParameters defaults to Meander.
 */
namespace MiteVex.Slicer.Data
{
    public enum HatchStrategies
    {
        Meander,
        ContourOffsets,
    }
}
