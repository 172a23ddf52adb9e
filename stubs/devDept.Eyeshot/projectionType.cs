// Stand-in for devDept Eyeshot's projectionType: how a camera projects.
namespace devDept.Eyeshot
{
    public enum projectionType
    {
        Perspective,
        Orthographic
    }
}
