/*
 * Base for commands that build geometry from 3D points, which a subclass receives through
 * Add3DPoint. It adds DrawVertexMark, which draws a fixed-size screen cross at a world point. The
 * cross's arms lie along the on-screen world X and Y directions, the same way the 2D base draws
 * its position mark.
 */
using devDept.Eyeshot.Control;
using devDept.Geometry;

namespace MiteVex.LaserTools.Core.Commands
{
    public abstract class AGeometry3DCommand : ACommand
    {
        public abstract void Add3DPoint(double x, double y, double z);

        // The program's 3D commands leave out the command-line name and status text (none, as null/empty).
        public AGeometry3DCommand(bool reqAccept, bool allowCancel, bool autoRestart, string dispName,
            string intName, string cmdLineName = null, string statusBarText = "")
            : base(reqAccept, allowCancel, autoRestart, dispName, intName, cmdLineName, statusBarText)
        {
        }

        public void SaveSelectionSet()
        {
        }

        public void DrawVertexMark(devDept.Graphics.RenderContextBase RenderContext, Point3D current, double crossSide = 20.0)
        {
            Point2D center = Viewport.WorldToScreen(current);
            Point2D point = Viewport.WorldToScreen(current.X - 1.0, current.Y, 0);

            Vector2D v = Vector2D.Subtract(point, center);
            v.Normalize();

            // Arms are measured in pixels after normalizing, so the cross keeps its size at any
            // zoom; the default crossSide of 20 gives a 40-pixel line.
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
    }
}
