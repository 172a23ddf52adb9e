// Stand-in for devDept Eyeshot's rendererType: an enumeration of the viewport display settings.

namespace devDept.Eyeshot
{
    public enum rendererType
    {
        OpenGL,
        Modern,
        Native
    }
}
