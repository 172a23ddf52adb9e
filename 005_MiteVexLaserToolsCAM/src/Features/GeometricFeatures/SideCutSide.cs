/*
 * Side of a side cut: None, Left or Right; None is the default.
 */
namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures
{
    public enum SideCutSide
    {
        None,
        Left,
        Right
    }
}
