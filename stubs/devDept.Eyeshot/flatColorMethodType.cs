// Stand-in for devDept Eyeshot's flatColorMethodType: an enumeration of the viewport display settings.

namespace devDept.Eyeshot
{
    public enum flatColorMethodType
    {
        ObjectMaterial,
        ObjectColor
    }
}
