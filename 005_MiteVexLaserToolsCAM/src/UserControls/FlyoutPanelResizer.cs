/*
 * Wires mouse handlers onto a flyout panel so that dragging a GripSize square at its lower right
 * corner resizes the panel's BeakForm. The three handlers share the drag start and start size that
 * each Attach call captures.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace MiteVex.LaserTools.CAM.UserControls
{
    /// <summary>
    /// Lets the user resize a flyout panel's window by dragging the panel's lower right corner.
    /// </summary>
    public static class FlyoutPanelResizer
    {
        private const int GripSize = 8;

        public static void Attach(FlyoutPanel panel)
        {
            Point? dragStart = null;
            Size startSize = Size.Empty;

            // The edge stays free of child controls so that the corner can be grabbed.
            panel.Padding = new Padding(0, 0, GripSize / 2, GripSize / 2);

            panel.MouseDown += (sender, e) =>
            {
                if (e.Button == MouseButtons.Left && InGrip(panel, e.Location) && panel.BeakForm != null)
                {
                    // Screen coordinates keep the reference point fixed while the form changes
                    // size under the cursor.
                    dragStart = Control.MousePosition;
                    startSize = panel.BeakForm.Size;
                }
            };
            panel.MouseMove += (sender, e) =>
            {
                panel.Cursor = dragStart != null || InGrip(panel, e.Location) ? Cursors.SizeNWSE : Cursors.Default;
                if (dragStart == null || panel.BeakForm == null)
                    return;
                Point now = Control.MousePosition;
                // The new size is the start size plus the mouse travel, never below the panel's
                // MinimumSize. Starting at 300x200 and moving by (+40, -250) gives a width of 340
                // and MinimumSize.Height as the height.
                panel.BeakForm.Size = new Size(
                    System.Math.Max(panel.MinimumSize.Width, startSize.Width + now.X - dragStart.Value.X),
                    System.Math.Max(panel.MinimumSize.Height, startSize.Height + now.Y - dragStart.Value.Y));
            };
            panel.MouseUp += (sender, e) => dragStart = null;
        }

        private static bool InGrip(Control panel, Point p)
        {
            return p.X >= panel.Width - GripSize && p.Y >= panel.Height - GripSize;
        }
    }
}
