// Stand-in for devDept Eyeshot's Workspace, its own mouse handling: a left press on the shown object manipulator's handles drags it.
using System.Windows.Forms;

namespace devDept.Eyeshot.Control
{
    public partial class Workspace
    {
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && ObjectManipulator.Visible && ObjectManipulator.Owner == this) ObjectManipulator.OnMouseDown(e.Location);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (ObjectManipulator.Visible && ObjectManipulator.Owner == this) ObjectManipulator.OnMouseMove(e.Location);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Left && ObjectManipulator.Owner == this) ObjectManipulator.OnMouseUp();
        }
    }
}
