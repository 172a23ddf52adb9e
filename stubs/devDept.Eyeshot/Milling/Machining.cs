// Stand-in for devDept Eyeshot's milling Machining: a machining operation whose Result is the toolpath it computed (plain: the stand-in computes none, Result stays an empty toolpath).
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Milling
{
    public class Machining
    {
        public Toolpath Result { get; protected set; } = new Toolpath();
    }
}
