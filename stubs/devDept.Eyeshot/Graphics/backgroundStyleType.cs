// Stand-in for devDept Eyeshot's backgroundStyleType: how a viewport's background is filled.
namespace devDept.Graphics
{
    public enum backgroundStyleType
    {
        SingleColor,
        LinearGradient,
        CubicGradient,
        Image,
    }
}
