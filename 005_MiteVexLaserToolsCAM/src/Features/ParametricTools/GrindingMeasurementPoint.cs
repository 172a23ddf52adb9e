/*
 * Front measurement points for grinding: center, left or right; FrontCenter is the default.
 */
namespace MiteVex.LaserTools.CAM.Features.ParametricTools
{
    public enum GrindingMeasurementPoint
    {
        FrontCenter,
        FrontLeft,
        FrontRight
    }
}
