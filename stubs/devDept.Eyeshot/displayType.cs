// Stand-in for devDept Eyeshot's displayType: how a viewport draws its entities.
namespace devDept.Eyeshot
{
    public enum displayType
    {
        Wireframe,
        Flat,
        HiddenLines,
        Rendered
    }
}
