/*
 * Four ways to choose the subdivision seed area, numbered from zero.
 */
namespace MiteVex.LaserTools.CAD.Features
{
    public enum SubDivisionSeedAreaType
    {
        EditExistingFace,
        Plane,
        Box,
        ClickRows,
    }
}
