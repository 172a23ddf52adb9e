// Stand-in for devDept Eyeshot's booleanFailureType: an enumeration the viewport uses.

namespace devDept.Geometry
{
    public enum booleanFailureType
    {
        Success,
        Failed,
        NonIntersecting,
        NoFailure,
        GenericFailure,
        Error,
        Failure,
        NoFacesSplit,
        NoIntersections,
        ParametricSubdivisionFailure,
        notAvailable,
        PartiallySucceeded,
        noIntersection = NoIntersections,
        ProcessStopped,
        NoError = Success
    }
}
