namespace MiteVex.LaserTools.Core.Geodesics
{
    /// <summary>The reasons a geodesic offset computation fails, one readable message each (ErrorMessages.GetReadable).</summary>
    public enum GeodesicOffsetFailure
    {
        ContourMissing,
        MeshMissing,
        BaseCurveMissing,
        MovesFailed,
        BaseCurveOffSurface,
        GenerationFailed,
        ContourOnlyMachiningRequiresCladding,
        MeshPartMissing,
        MeshSourceEmpty,
        WorkingMeshFailed,
        BaseCurveSamplingFailed,
        NoOffsetsGenerated,
        NoCladdingPass,
        ZeroOffset,
        NoContour,
        MeshSourceMissing,
        BrepBaseCurveMissing
    }

    /// <summary>Non-blocking findings of a geodesic offset computation.</summary>
    public enum GeodesicOffsetWarning
    {
        OffsetElementSizeStale,
        GeodesicElementSizeExceedsOffset
    }
}
