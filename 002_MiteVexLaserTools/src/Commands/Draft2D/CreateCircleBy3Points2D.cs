/*
 * Builds a circle through three points picked in the active draft. Left clicks and typed points
 * (AddPoint) both pass through HandleMouseClick, which stores the first two points. On the third
 * pick it calls AddCircle3Points with all three points converted to global coordinates and accepts
 * the command. OnDrawOverlay marks the stored points and, once two exist, previews the circle
 * through them and the cursor.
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

internal class CreateCircleBy3Points2D : AGeometry2DCommand
{
    public override CommandUIControl UIProvider { get; protected set; }

    private Point2D m_PointA;
    private Point2D m_PointB;
    private Point2D m_PointC;

    private Point2D m_MouseMovePoint;


    public CreateCircleBy3Points2D() : base(false, true, false, typeof(CreateCircleBy3Points2D).Name, typeof(CreateCircleBy3Points2D).FullName, typeof(CreateCircleBy3Points2D).Name, string.Empty)
    {
        UIProvider = new UserControlCreateGeometry2DCommand
        {
            Command = this,
            ContextFormType = typeof(frmContextMenuGeometry2D),
            UseContextForm = true
        };
    }

    public override void AddPoint(double x, double y)
    {
        // Typed coordinates replace the cursor point and are handled as a click; Invalidate then
        // redraws the preview.
        m_MouseMovePoint = new Point2D(x, y);

        HandleMouseClick();

        Viewport.Invalidate();
    }

    public override void UpdatePreviewCoordinates(double x, double y)
    {

    }

    protected override void OnStart()
    {
        if (Viewport == null || !Viewport.Visible)
        {
            Cancel();
            return;
        }

        LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectPoint1;
    }

    protected override void OnCancel(ref bool veto)
    {
        m_PointA = null;
        m_PointB = null;
        m_MouseMovePoint = null;
    }

    protected override void OnDrawOverlay(DrawOverlayEventArgs args)
    {
        if (m_MouseMovePoint == null) { return; }

        // Each stage adds to the overlay: a mark at the first point, then a mark at the second,
        // then the preview circle.
        if (m_PointA == null) { return; }

        DrawPositionMark(args.Params.RenderContext, Document.ActiveDraft.ToGlobalPoint(m_PointA), 5);

        if (m_PointB == null) { return; }

        DrawPositionMark(args.Params.RenderContext, Document.ActiveDraft.ToGlobalPoint(m_PointB), 5);

        // Coincident or collinear points give a zero cross product, so no circle passes through them.
        double cross = (m_PointB.X - m_PointA.X) * (m_MouseMovePoint.Y - m_PointA.Y) - (m_PointB.Y - m_PointA.Y) * (m_MouseMovePoint.X - m_PointA.X);
        // For example, A=(0,0), B=(2,0) and a cursor at (4,0) give 2*0 - 0*4 = 0, so there is no
        // preview, while a cursor at (1,1) gives 2*1 - 0*1 = 2 and the circle is drawn. Only an
        // exact zero stops the preview, so nearly collinear points still reach the Circle
        // constructor.
        if (cross == 0) { return; }   // no valid circle can be created

        var arrMoveWM = (new List<Point2D>() { m_PointA, m_PointB, m_MouseMovePoint }).Select(p2d => Document.ActiveDraft.ToGlobalPoint(p2d)).Select(p3d => Viewport.WorldToScreen(p3d)).ToArray();

        var circle = new Circle(Document.ActiveDraft.DraftPlane.Geometry, m_PointA, m_PointB, m_MouseMovePoint);
        // The circle is sampled at 101 evenly spaced fractions of its domain, from 0 to 1 in steps
        // of 0.01, and drawn as one connected strip.
        var points = new Point3D[101];
        for (int i = 0; i <= 100; i++)
        {
            points[i] = Viewport.WorldToScreen(circle.PointAt(circle.Domain.ParameterAt(i / 100.0)));
        }

        args.Params.RenderContext.DrawLineStrip(points);
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
        m_MouseMovePoint = Document.ActiveDraft.GetMouseMovePoint(Viewport, e.Location);
    }

    protected override void OnMouseClick(MouseEventArgs e)
    {
        if (e.Button != MouseButtons.Left) { return; }

        HandleMouseClick();
    }

    protected void HandleMouseClick()
    {
        var mmp = m_MouseMovePoint;
        // A click that comes before any cursor position exists is ignored.
        if (mmp == null) { return; }

        if (m_PointA == null)
        {
            m_PointA = mmp;

            LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectPoint2;

            return;
        }

        if (m_PointA != null && m_PointB == null)
        {
            m_PointB = mmp;

            LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectPoint3;

            return;
        }

        // Any click once A and B are set becomes the third point.
        m_PointC = mmp;
        Document.ActiveDraft.AddCircle3Points(Document.ActiveDraft.ToGlobalPoint(m_PointA), Document.ActiveDraft.ToGlobalPoint(m_PointB), Document.ActiveDraft.ToGlobalPoint(m_PointC));

        Accept();
    }
}
