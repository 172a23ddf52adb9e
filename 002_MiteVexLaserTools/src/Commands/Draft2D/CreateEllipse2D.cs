/*
 * Builds an ellipse in the active draft from three picks: a center, an axis point that fixes the
 * first axis and its radius, and a point whose distance from the center-to-axis segment gives the
 * second radius. Left clicks and typed points (AddPoint) go through HandleMouseClick, which fills
 * m_PointCenter, m_PointA and m_PointB in that order. On the third pick it adds the ellipse and
 * accepts. OnDrawOverlay reads the same fields to show a rubber-band line after the center and a
 * sampled ellipse preview after the axis point.
 */
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls.ContextMenus;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MiteVex.LaserTools.Commands.Draft2D;

internal class CreateEllipse2D : AGeometry2DCommand
{
    public override CommandUIControl UIProvider { get; protected set; }

    private Point2D m_PointCenter;
    private Point2D m_PointA;
    private Point2D m_PointB;

    private Point2D m_MouseMovePoint;

    public CreateEllipse2D() : base(false, true, false, typeof(CreateEllipse2D).Name, typeof(CreateEllipse2D).FullName, typeof(CreateEllipse2D).Name, string.Empty)
    {
        UIProvider = new UserControlCreateGeometry2DCommand
        {
            Command = this,
            ContextFormType = typeof(frmContextMenuGeometry2D),
            UseContextForm = true
        };
    }

    /// <summary>
    /// Typed coordinates are treated as a click at that position, followed by a redraw.
    /// </summary>
    public override void AddPoint(double x, double y)
    {
        m_MouseMovePoint = new Point2D(x, y);

        HandleMouseClick();

        Viewport.Invalidate();
    }

    public override void UpdatePreviewCoordinates(double x, double y)
    {

    }

    protected void HandleMouseClick()
    {
        var mmp = m_MouseMovePoint;
        if (mmp == null) { return; }

        if (m_PointCenter == null)
        {
            m_PointCenter = mmp;

            LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectAxisPoint1;

            return;
        }

        if (m_PointCenter != null && m_PointA == null && m_PointB == null)
        {
            m_PointA = mmp;

            LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectPointOnEllipse;

            return;
        }

        if (m_PointCenter != null && m_PointA != null && m_PointB == null)
        {
            m_PointB = mmp;

            // xLength points from the center to A, and yLength is that vector turned a quarter
            // turn clockwise, mapping (x, y) to (y, -x). For example, a center at (0,0) and A at
            // (4,0) give xLength (4,0), yLength (0,-4) and xRadius 4; a third pick at (1,2) is 2
            // from the segment, so yRadius is 2.
            var xLength = new Vector2D(m_PointCenter, m_PointA);
            var yLength = new Vector2D(xLength.Y, -xLength.X);
            var xRadius = m_PointCenter.DistanceTo(m_PointA);
            // m_MouseMovePoint holds the same value as mmp here, because mmp was read from it at
            // the start of the call.
            var yRadius = m_MouseMovePoint.DistanceTo(new Segment2D(m_PointCenter, m_PointA));

            Document.ActiveDraft.AddEllipseByCenterAndRadius(Document.ActiveDraft.ToGlobalPoint(m_PointCenter), xLength, yLength, xRadius, yRadius);

            Accept();
        }
    }


    protected override void OnCancel(ref bool veto)
    {
        m_PointCenter = null;
        m_PointA = null;
        m_PointB = null;
        m_MouseMovePoint = null;
    }

    protected override void OnDrawOverlay(DrawOverlayEventArgs args)
    {
        if (m_MouseMovePoint == null) { return; }

        if (m_PointCenter != null)
        {
            if (m_PointCenter != null && m_PointA == null)
            {
                DrawPositionMark(args.Params.RenderContext, Document.ActiveDraft.ToGlobalPoint(m_PointCenter), 5);

                var arr = (new List<Point2D>() { m_PointCenter, m_MouseMovePoint }).Select(p2d => Document.ActiveDraft.ToGlobalPoint(p2d)).Select(p3d => Viewport.WorldToScreen(p3d)).ToArray();

                Viewport.RenderContext.DrawLineStrip(arr);
                return;
            }

            // From this point the axis point is set, and the second radius follows the cursor's
            // distance from the center-to-A segment.
            double xRadius = m_PointCenter.DistanceTo(m_PointA);
            double yRadius = m_MouseMovePoint.DistanceTo(new Segment2D(m_PointCenter, m_PointA));

            // Both radii must exceed 0.001, so no preview appears while the cursor lies on the
            // axis segment or while A coincides with the center.
            if (xRadius > 0.001 && yRadius > 0.001)
            {
                var xLen = new Vector3D(Document.ActiveDraft.ToGlobalPoint(m_PointCenter), Document.ActiveDraft.ToGlobalPoint(m_PointA));
                // The preview plane's Y direction is the draft plane normal crossed with the
                // center-to-A vector, which lies in the draft plane at right angles to the X
                // direction.
                var yLen = Vector3D.Cross(Document.ActiveDraft.DraftPlane.Geometry.AxisZ, xLen);

                var e = new devDept.Eyeshot.Entities.Ellipse(new Plane(Document.ActiveDraft.ToGlobalPoint(m_PointCenter), xLen, yLen), Document.ActiveDraft.ToGlobalPoint(m_PointCenter), xRadius, yRadius);

                // The ellipse is sampled at 101 fractions of its domain (0, 0.01, ..., 1.0), and
                // the samples are joined into one line strip.
                var pointsWM = new Point3D[101];
                for (int i = 0; i <= 100; i++)
                {
                    pointsWM[i] = Viewport.WorldToScreen(e.PointAt(e.Domain.ParameterAt(i / 100.0)));
                }

                args.Params.RenderContext.DrawLineStrip(pointsWM);
            }
        }
    }

    protected override void OnMouseClick(MouseEventArgs e)
    {
        if (e.Button != MouseButtons.Left) { return; }

        HandleMouseClick();
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
        m_MouseMovePoint = Document.ActiveDraft.GetMouseMovePoint(Viewport, e.Location);
    }

    protected override void OnStart()
    {
        if (Viewport == null || !Viewport.Visible)
        {
            Cancel();
            return;
        }

        LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectCenterPoint;

    }
}
