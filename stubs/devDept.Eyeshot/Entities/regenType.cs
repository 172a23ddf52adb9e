// Stand-in for devDept Eyeshot's regenType: what the viewport redoes for an entity on its next update.
namespace devDept.Eyeshot.Entities
{
    public enum regenType
    {
        None,
        CompileOnly,
        RegenAndCompile,
        Partial,
        RegenOnly
    }
}
