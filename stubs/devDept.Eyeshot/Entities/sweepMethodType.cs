// Stand-in for devDept Eyeshot's sweepMethodType: how a profile's frame follows the rail when swept.
namespace devDept.Eyeshot.Entities
{
    public enum sweepMethodType
    {
        RotationMinimizingFrames,
        roadLike
    }
}
