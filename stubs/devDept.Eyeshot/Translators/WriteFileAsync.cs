// Stand-in for devDept Eyeshot's WriteFileAsync: the base of the file writers, a work unit.
namespace devDept.Eyeshot.Translators
{
    public abstract class WriteFileAsync : WorkUnit
    {
    }
}
