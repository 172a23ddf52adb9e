// Stand-in for devDept Eyeshot's angleProjectionType: how a drawing sheet projects its views.

namespace devDept.Eyeshot
{
    public enum angleProjectionType
    {
        FirstAngle,
        ThirdAngle
    }
}
