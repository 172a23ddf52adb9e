// Stand-in for devDept Eyeshot's motionType: how a toolpath motion is driven (rapid positioning or at feed).
namespace devDept.Eyeshot
{
    public enum motionType
    {
        Rapid,
        Feed
    }
}
