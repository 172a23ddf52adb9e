/*
 * Base for commands that build 2D geometry from picked points. A subclass takes clicked
 * coordinates through AddPoint and cursor coordinates through UpdatePreviewCoordinates. The base
 * draws two screen-space overlays: a cross at a world point and the pick box around the cursor.
 */
using devDept.Eyeshot.Control;
using devDept.Geometry;
using System.Windows.Forms;

namespace MiteVex.LaserTools.Core.Commands
{
    public abstract class AGeometry2DCommand : ACommand
    {
        public abstract void AddPoint(double x, double y);

        public abstract void UpdatePreviewCoordinates(double x, double y);

        // As the 3D commands, a 2D command may leave out its status text (none, empty).
        public AGeometry2DCommand(bool reqAccept, bool allowCancel, bool autoRestart, string dispName,
            string intName, string cmdLineName, string statusBarText = "")
            : base(reqAccept, allowCancel, autoRestart, dispName, intName, cmdLineName, statusBarText)
        {
        }

        public void DrawPositionMark(devDept.Graphics.RenderContextBase RenderContext, Point3D current, double crossSide = 20.0)
        {
            Point2D center = Viewport.WorldToScreen(current);
            // The world point and a point one unit toward negative X are projected to the screen,
            // so this arm follows the world X axis as it appears in the current view.
            Point2D point = Viewport.WorldToScreen(current.X - 1.0, current.Y, 0);

            Vector2D v = Vector2D.Subtract(point, center);
            v.Normalize();

            // After normalizing, each arm reaches crossSide pixels either way from the centre, so
            // the cross keeps the same size at any zoom.
            point = center + v * crossSide;
            Point2D endPoint = center - v * crossSide;

            this.Viewport.RenderContext.DrawLine(point, endPoint);

            point = Viewport.WorldToScreen(current.X, current.Y - 1.0, 0);

            v = Vector2D.Subtract(point, center);

            v.Normalize();

            point = center + v * crossSide;
            endPoint = center - v * crossSide;

            RenderContext.DrawLine(point, endPoint);

            RenderContext.SetLineSize(1.0f, true, false);
        }

        public void DrawSelectionMark(devDept.Graphics.RenderContextBase RenderContext, System.Drawing.Point current)
        {
            int PickBoxSize = this.Viewport.PickBoxSize;
            double top = (double)current.X + (double)PickBoxSize / 2.0;
            // Y is flipped to count from the viewport bottom. For example, with Height 600, cursor
            // (100, 50) and PickBoxSize 10, x runs 95 to 105 and y runs 545 to 555.
            double y = (double)this.Viewport.Height - (double)current.Y + (double)PickBoxSize / 2.0;
            double left = (double)current.X - (double)PickBoxSize / 2.0;
            double CurrentLineWidth = (double)this.Viewport.Height - (double)current.Y - (double)PickBoxSize / 2.0;

            var p1 = new Point3D(left, y);
            var p2 = new Point3D(top, y);
            var p3 = new Point3D(top, CurrentLineWidth);
            var p4 = new Point3D(left, CurrentLineWidth);

            float w = RenderContext.CurrentLineWidth;

            // Points go in pairs, one pair per segment, closing the square p4-p3-p2-p1-p4.
            RenderContext.DrawLines(new[] { p4, p3, p3, p2, p2, p1, p1, p4 });

            RenderContext.SetLineSize(w, true, false);
        }
    }
}
