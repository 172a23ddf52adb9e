// Stand-in for devDept Eyeshot's sketch constraint solver result kinds (the ones the project reads, and success).
namespace devDept.Geometry.ConstraintSolver
{
    public enum solveFailureType
    {
        Success,
        NoConvergence,
        GenericError
    }
}
