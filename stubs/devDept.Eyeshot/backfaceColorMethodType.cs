// Stand-in for devDept Eyeshot's backfaceColorMethodType: an enumeration of the viewport display settings.

namespace devDept.Eyeshot
{
    public enum backfaceColorMethodType
    {
        None,
        UseProperty,
        Cull
    }
}
