/*
 * Chooses how a normal provider interpolates: per segment or per contour, by percent, by distance
 * or by the closest support-curve point.
 */
namespace MiteVex.LaserTools.Core.Geometry.NormalProviders {
    public enum InterpolationMethod {
        PerSegmentPercent,
        PerSegmentDistanceOnSegment,
        PerSegmentClosestPointOnSupportCurve,
        PerContourClosestPointOnSupportCurve,
        PerContourPercent,
    }
}
