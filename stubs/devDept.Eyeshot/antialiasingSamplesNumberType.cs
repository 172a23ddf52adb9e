// Stand-in for devDept Eyeshot's antialiasingSamplesNumberType: an enumeration of the viewport display settings.

namespace devDept.Eyeshot
{
    public enum antialiasingSamplesNumberType
    {
        aa2x2,
        aa4x4,
        aa8x8,
        aa16x16
    }
}
