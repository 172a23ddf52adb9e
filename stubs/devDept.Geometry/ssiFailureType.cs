// Stand-in for devDept Eyeshot's ssiFailureType: an enumeration the viewport uses.

namespace devDept.Geometry
{
    public enum ssiFailureType
    {
        Success,
        UnknownFailure,
        DoNotTouch,
        NoCommonEdge,
        InvalidFillet,
        InvalidIntersectCurves,
        FilletIntersectionNotFound,
        BoundaryProcessingFailed,
        RecoverySuccessful,
        OmmitedToCompute,
        Cancel,
        Error,
        NoIntersections,
        OutOfRange,
        Ok = Success,
        NoError = Success
    }
}
