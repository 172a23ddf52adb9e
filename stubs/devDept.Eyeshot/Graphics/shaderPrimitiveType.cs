// Stand-in for devDept Eyeshot's shaderPrimitiveType: the kind of primitive a shader is chosen for.
namespace devDept.Graphics
{
    public enum shaderPrimitiveType
    {
        Point,
        Line,
        Triangle
    }
}
