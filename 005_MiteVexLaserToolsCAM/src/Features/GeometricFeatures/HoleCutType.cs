/*
 * Hole cut shapes; None, the zero value, is the default.
 */
namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures
{
    public enum HoleCutType
    {
        None,
        RoundHole,
        RectangularPocket,
        Slot,
        GenericContour
    }
}
