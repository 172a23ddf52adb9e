// Stand-in for devDept Eyeshot's milling Lead: the lead-in/out shape given to a machining toolpath (plain: this stand-in computes no toolpaths).
namespace devDept.Eyeshot.Milling
{
    public abstract class Lead
    {
    }
}
