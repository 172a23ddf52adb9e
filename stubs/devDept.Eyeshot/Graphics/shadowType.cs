// Stand-in for devDept Eyeshot's shadowType: the shadows a display mode casts.
namespace devDept.Graphics
{
    public enum shadowType
    {
        NoShadows,
        Planar,
        Realistic,
    }
}
