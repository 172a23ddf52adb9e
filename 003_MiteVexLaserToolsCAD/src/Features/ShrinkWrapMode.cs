/*
 * Three shrink-wrap modes: radial, and both helix-axis directions.
 */
namespace MiteVex.LaserTools.CAD.Features
{
    public enum ShrinkWrapMode
    {
        Radial,
        HelixAxisPositive,
        HelixAxisNegative
    }
}
