// Stand-in for devDept Eyeshot's Workspace, its own mouse handling: a left press and release select in the select action modes (Workspace.Selection.cs).
using System.Windows.Forms;

namespace devDept.Eyeshot.Control
{
    public partial class Workspace
    {
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            SelectionMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            SelectionMouseUp(e);
        }
    }
}
