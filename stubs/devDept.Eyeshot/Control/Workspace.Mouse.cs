// Stand-in for devDept Eyeshot's Workspace, its own mouse handling: a left press on the shown object manipulator's handles drags
// it; a drag with the active view's rotate (orbit) button turns the view about the camera's target, one with its pan button moves it;
// other left presses and releases select in the select action modes (Workspace.Selection.cs).
using System.Windows.Forms;

namespace devDept.Eyeshot.Control
{
    public partial class Workspace
    {
        private enum Navigation { None, Orbit, Pan }

        private Navigation m_Navigation;
        private System.Drawing.Point m_NavigatedTo;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && ObjectManipulator.Visible && ObjectManipulator.Owner == this && ObjectManipulator.OnMouseDown(e.Location)) return;
            var view = ActiveViewport;
            m_Navigation = view.Rotate.Enabled && Pressed(view.Rotate.MouseButton, e.Button) ? Navigation.Orbit
                : view.Pan.Enabled && Pressed(view.Pan.MouseButton, e.Button) ? Navigation.Pan : Navigation.None;
            if (m_Navigation == Navigation.None)
            {
                SelectionMouseDown(e);
                return;
            }
            view.SaveView();
            m_NavigatedTo = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (m_Navigation != Navigation.None)
            {
                int dx = e.X - m_NavigatedTo.X, dy = e.Y - m_NavigatedTo.Y;
                if (m_Navigation == Navigation.Orbit) ActiveViewport.Orbit(dx, dy);
                else ActiveViewport.PanBy(dx, dy);
                m_NavigatedTo = e.Location;
                Invalidate();
            }
            else if (ObjectManipulator.Visible && ObjectManipulator.Owner == this) ObjectManipulator.OnMouseMove(e.Location);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            m_Navigation = Navigation.None;
            if (e.Button == MouseButtons.Left && ObjectManipulator.Owner == this) ObjectManipulator.OnMouseUp();
            SelectionMouseUp(e);
        }

        /// <summary>Whether the button pressed, with the modifier keys held now, is the one the binding names.</summary>
        private static bool Pressed(MouseButton binding, MouseButtons button)
        {
            if (binding == null) return false;
            var keys = binding.Modifier == modifierKeys.Shift ? Keys.Shift : binding.Modifier == modifierKeys.Control ? Keys.Control : Keys.None;
            return button == (binding.Button == mouseButtonsZPR.Right ? MouseButtons.Right : MouseButtons.Middle) && (System.Windows.Forms.Control.ModifierKeys & (Keys.Shift | Keys.Control)) == keys;
        }
    }
}
