// Stand-in for devDept Eyeshot's hiddenLinesColorMethodType: an enumeration of the viewport display settings.

namespace devDept.Eyeshot
{
    public enum hiddenLinesColorMethodType
    {
        ObjectMaterial,
        ObjectColor
    }
}
