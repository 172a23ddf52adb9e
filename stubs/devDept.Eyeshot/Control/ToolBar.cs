// Stand-in for devDept Eyeshot's viewport toolbar: the stand-in viewport draws no toolbar, so no point lies on it.
using System.Drawing;

namespace devDept.Eyeshot.Control
{
    public class ToolBar
    {
        public bool Contains(Point location) => false;
        public bool Visible { get; set; } = true;
    }
}
