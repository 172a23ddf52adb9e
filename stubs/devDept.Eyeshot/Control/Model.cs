// Stand-in for devDept Eyeshot's Model: the viewport control under its older name; here the Design.

namespace devDept.Eyeshot.Control
{
    public class Model : Design
    {
    }
}
