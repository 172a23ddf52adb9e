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
        // The outcome of a trim that cut the surface (the name another version gives it).
        Type4,
        Ok = Success,
        NoError = Success
    }
}
