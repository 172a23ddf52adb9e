// Stand-in for devDept Eyeshot's Design: the 3D modelling viewport control; everything it does here is the Workspace's (plain: it draws nothing).
namespace devDept.Eyeshot.Control
{
    public class Design : Workspace
    {
    }
}
