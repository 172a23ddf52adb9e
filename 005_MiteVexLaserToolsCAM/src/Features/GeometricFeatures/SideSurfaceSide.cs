/*
 * Side of a side surface: None, Left or Right; None is the default.
 */
namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures
{
    public enum SideSurfaceSide
    {
        None,
        Left,
        Right
    }
}
